using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SPButtonClass; it shares the Guid of its default interface ISPButton.
/// </summary>
[Guid("90017B54-E1D9-42F9-96CD-41C994E4758D")]
[CoClass(typeof(SPButtonClass))]
[ComImport]
public interface SPButton : ISPButton
{
}
