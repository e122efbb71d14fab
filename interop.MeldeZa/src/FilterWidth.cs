using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of FilterWidthClass; it shares the Guid of its default interface IFilterWidth.
/// </summary>
[Guid("79ACF9CB-308A-4862-8C83-65446B74650D")]
[CoClass(typeof(FilterWidthClass))]
[ComImport]
public interface FilterWidth : IFilterWidth
{
}
