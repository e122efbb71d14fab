using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of Geom3DCoedgeClass; its members are the ones the dispatch interface _IGeom3DCoedge declares.
/// </summary>
[Guid("D5B10FA4-82EF-4EF3-BF72-E48F30F51902")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IGeom3DCoedge : _IGeom3DCoedge
{
}
