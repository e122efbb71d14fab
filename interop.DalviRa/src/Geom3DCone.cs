using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DConeClass; it shares the Guid of its default interface IGeom3DCone.
/// </summary>
[Guid("EE2D0BED-CF5E-11D4-B850-00105ACCAC8E")]
[CoClass(typeof(Geom3DConeClass))]
[ComImport]
public interface Geom3DCone : IGeom3DCone
{
}
