using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of FilterSetClass; it shares the Guid of its default interface IFilterSet.
/// </summary>
[Guid("DBC2485C-A1FE-4DB3-91A8-5C833B7C337D")]
[CoClass(typeof(FilterSetClass))]
[ComImport]
public interface FilterSet : IFilterSet
{
}
