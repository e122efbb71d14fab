using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of Geom3DEllipseClass; it shares the Guid of its default interface IGeom3DEllipse.
/// </summary>
[Guid("6CE2FDC2-318B-4EB8-9304-9799152480C1")]
[CoClass(typeof(Geom3DEllipseClass))]
[ComImport]
public interface Geom3DEllipse : IGeom3DEllipse
{
}
