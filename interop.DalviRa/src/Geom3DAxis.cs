using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DAxisClass; it shares the Guid of its default interface IGeom3DAxis.
/// </summary>
[Guid("13FB9ED1-42A7-4775-B9C6-596F8CB0BB02")]
[CoClass(typeof(Geom3DAxisClass))]
[ComImport]
public interface Geom3DAxis : IGeom3DAxis
{
}
