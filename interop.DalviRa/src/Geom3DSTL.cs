using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DSTLClass; it shares the Guid of its default interface IGeom3DSTL.
/// </summary>
[Guid("69523EFD-BF83-49A4-A883-3BA24B07AD9A")]
[CoClass(typeof(Geom3DSTLClass))]
[ComImport]
public interface Geom3DSTL : IGeom3DSTL
{
}
