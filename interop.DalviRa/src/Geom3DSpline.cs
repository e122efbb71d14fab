using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DSplineClass; it shares the Guid of its default interface IGeom3DSpline.
/// </summary>
[Guid("EE2D0BF1-CF5E-11D4-B850-00105ACCAC8E")]
[CoClass(typeof(Geom3DSplineClass))]
[ComImport]
public interface Geom3DSpline : IGeom3DSpline
{
}
