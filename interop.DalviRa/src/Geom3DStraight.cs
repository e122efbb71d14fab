using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DStraightClass; it shares the Guid of its default interface IGeom3DStraight.
/// </summary>
[Guid("79237789-4B50-48FD-8B97-627ACFBDB20C")]
[CoClass(typeof(Geom3DStraightClass))]
[ComImport]
public interface Geom3DStraight : IGeom3DStraight
{
}
