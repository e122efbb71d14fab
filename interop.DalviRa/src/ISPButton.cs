using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SPButtonClass; its members are implemented implicitly.
/// </summary>
[Guid("90017B54-E1D9-42F9-96CD-41C994E4758D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISPButton
{
}
