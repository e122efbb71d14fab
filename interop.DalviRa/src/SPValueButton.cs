using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SPValueButtonClass; it shares the Guid of its default interface ISPValueButton.
/// </summary>
[Guid("05EC199D-360C-48B1-9EB3-BCCF28F18400")]
[CoClass(typeof(SPValueButtonClass))]
[ComImport]
public interface SPValueButton : ISPValueButton
{
}
