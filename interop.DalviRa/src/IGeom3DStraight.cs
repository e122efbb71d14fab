using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of Geom3DStraightClass; its members are the ones the dispatch interface _IGeom3DStraight declares.
/// </summary>
[Guid("79237789-4B50-48FD-8B97-627ACFBDB20C")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IGeom3DStraight : _IGeom3DStraight
{
}
