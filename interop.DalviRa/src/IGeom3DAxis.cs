using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of Geom3DAxisClass; its members are the ones the dispatch interface _IGeom3DAxis declares.
/// </summary>
[Guid("13FB9ED1-42A7-4775-B9C6-596F8CB0BB02")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IGeom3DAxis : _IGeom3DAxis
{
}
