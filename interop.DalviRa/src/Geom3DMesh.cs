using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DMeshClass; it shares the Guid of its default interface IGeom3DMesh.
/// </summary>
[Guid("6E28CD61-4C82-46EE-8B0C-8EB1019E9B2E")]
[CoClass(typeof(Geom3DMeshClass))]
[ComImport]
public interface Geom3DMesh : IGeom3DMesh
{
}
