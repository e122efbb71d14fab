using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Data handed to a user control dialog together with its control.
/// </summary>
[Guid("D9B7464D-FBAA-4C7B-A04F-9C8F201BEDC9")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IDataPile
{
}
