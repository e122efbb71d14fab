using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of FilterPointClass; it shares the Guid of its default interface IFilterPoint.
/// </summary>
[Guid("B4637A57-0C6A-4617-828C-C3A8F548AF3D")]
[CoClass(typeof(FilterPointClass))]
[ComImport]
public interface FilterPoint : IFilterPoint
{
}
