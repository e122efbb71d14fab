using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of Geom3DEllipseClass; its members are the ones the dispatch interface _IGeom3DEllipse declares.
/// </summary>
[Guid("6CE2FDC2-318B-4EB8-9304-9799152480C1")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IGeom3DEllipse : _IGeom3DEllipse
{
}
