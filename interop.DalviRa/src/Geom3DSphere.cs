using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DSphereClass; it shares the Guid of its default interface IGeom3DSphere.
/// </summary>
[Guid("EE2D0BEB-CF5E-11D4-B850-00105ACCAC8E")]
[CoClass(typeof(Geom3DSphereClass))]
[ComImport]
public interface Geom3DSphere : IGeom3DSphere
{
}
