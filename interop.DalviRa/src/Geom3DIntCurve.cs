using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DIntCurveClass; it shares the Guid of its default interface IGeom3DIntCurve.
/// </summary>
[Guid("EE2D0BE5-CF5E-11D4-B850-00105ACCAC8E")]
[CoClass(typeof(Geom3DIntCurveClass))]
[ComImport]
public interface Geom3DIntCurve : IGeom3DIntCurve
{
}
