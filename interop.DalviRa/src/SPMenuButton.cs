using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SPMenuButtonClass; it shares the Guid of its default interface ISPMenuButton.
/// </summary>
[Guid("89D05284-15E6-4225-BA34-5AEF7B8C678A")]
[CoClass(typeof(SPMenuButtonClass))]
[ComImport]
public interface SPMenuButton : ISPMenuButton
{
}
