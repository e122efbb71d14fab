using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SkSplineClass; it shares the Guid of its default interface ISkSpline.
/// </summary>
[Guid("32179A9C-168A-4B55-8A6D-74517BF208FD")]
[CoClass(typeof(SkSplineClass))]
[ComImport]
public interface SkSpline : ISkSpline
{
}
