using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of VertexClass; it shares the Guid of its default interface IVertex.
/// </summary>
[Guid("C2C12EB2-3531-11D4-B78C-00105ACCAE9F")]
[CoClass(typeof(VertexClass))]
[ComImport]
public interface Vertex : IVertex
{
}
