using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of FilterTypeClass; it shares the Guid of its default interface IFilterType.
/// </summary>
[Guid("6F1E7903-6C41-40EF-8772-D623F527780C")]
[CoClass(typeof(FilterTypeClass))]
[ComImport]
public interface FilterType : IFilterType
{
}
