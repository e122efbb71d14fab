using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DTorusClass; it shares the Guid of its default interface IGeom3DTorus.
/// </summary>
[Guid("EE2D0BEF-CF5E-11D4-B850-00105ACCAC8E")]
[CoClass(typeof(Geom3DTorusClass))]
[ComImport]
public interface Geom3DTorus : IGeom3DTorus
{
}
