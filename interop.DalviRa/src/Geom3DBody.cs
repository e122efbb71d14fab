using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DBodyClass; it shares the Guid of its default interface IGeom3DBody.
/// </summary>
[Guid("1EEA4D03-AF1A-4071-8128-07B889F9FC29")]
[CoClass(typeof(Geom3DBodyClass))]
[ComImport]
public interface Geom3DBody : IGeom3DBody
{
}
