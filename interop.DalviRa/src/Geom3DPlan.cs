using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DPlanClass; it shares the Guid of its default interface IGeom3DPlan.
/// </summary>
[Guid("EE2D0BE9-CF5E-11D4-B850-00105ACCAC8E")]
[CoClass(typeof(Geom3DPlanClass))]
[ComImport]
public interface Geom3DPlan : IGeom3DPlan
{
}
