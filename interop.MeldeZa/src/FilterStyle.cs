using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of FilterStyleClass; it shares the Guid of its default interface IFilterStyle.
/// </summary>
[Guid("262B9B87-FD52-4ABC-8CCD-79DB8EF97A00")]
[CoClass(typeof(FilterStyleClass))]
[ComImport]
public interface FilterStyle : IFilterStyle
{
}
