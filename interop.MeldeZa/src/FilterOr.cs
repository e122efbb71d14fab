using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of FilterOrClass; it shares the Guid of its default interface IFilterOr.
/// </summary>
[Guid("224BE93E-EA2B-4204-A99F-A7B925E37DA0")]
[CoClass(typeof(FilterOrClass))]
[ComImport]
public interface FilterOr : IFilterOr
{
}
