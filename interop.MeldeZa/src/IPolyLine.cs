using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of PolyLineClass; its members are the ones the dispatch interface _IPolyLine declares.
/// </summary>
[Guid("A19DCAE3-819F-4A1C-A09D-F268813CD5EC")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IPolyLine : _IPolyLine
{
}
