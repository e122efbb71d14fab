using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of AxisClass; its members are the ones the dispatch interface _IAxis declares.
/// </summary>
[Guid("25C8A040-E579-4761-B45C-D186ED2421AF")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IAxis : _IAxis
{
}
