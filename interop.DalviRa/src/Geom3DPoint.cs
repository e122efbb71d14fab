using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DPointClass; it shares the Guid of its default interface IGeom3DPoint.
/// </summary>
[Guid("636D1B9F-EC4C-444E-91C4-302B1CF106E9")]
[CoClass(typeof(Geom3DPointClass))]
[ComImport]
public interface Geom3DPoint : IGeom3DPoint
{
}
