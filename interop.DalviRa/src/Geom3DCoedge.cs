using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DCoedgeClass; it shares the Guid of its default interface IGeom3DCoedge.
/// </summary>
[Guid("D5B10FA4-82EF-4EF3-BF72-E48F30F51902")]
[CoClass(typeof(Geom3DCoedgeClass))]
[ComImport]
public interface Geom3DCoedge : IGeom3DCoedge
{
}
