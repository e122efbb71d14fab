using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of FilterWireBodyClass; it shares the Guid of its default interface IFilterWireBody.
/// </summary>
[Guid("3F88E0B5-E31D-4CD8-81D9-669C9CA43E7E")]
[CoClass(typeof(FilterWireBodyClass))]
[ComImport]
public interface FilterWireBody : IFilterWireBody
{
}
