using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of Geom3DMeshClass; its members are the ones the dispatch interface _IGeom3DMesh declares.
/// </summary>
[Guid("6E28CD61-4C82-46EE-8B0C-8EB1019E9B2E")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IGeom3DMesh : _IGeom3DMesh
{
}
