using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of Geom3DPointClass, also implemented by Point3DClass; both implement its
/// members implicitly, so none is declared here.
/// </summary>
[Guid("636D1B9F-EC4C-444E-91C4-302B1CF106E9")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IGeom3DPoint
{
}
