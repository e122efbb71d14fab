using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geometry3DClass; it shares the Guid of its default interface IGeometry3D.
/// </summary>
[Guid("01F4EAD2-D0F5-11D4-B855-00105ACCAC8E")]
[CoClass(typeof(Geometry3DClass))]
[ComImport]
public interface Geometry3D : IGeometry3D
{
}
