using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of AttributeClass; it shares the Guid of its default interface IAttribute.
/// </summary>
[Guid("41D561E5-4519-11D4-B80F-006008719C4A")]
[CoClass(typeof(AttributeClass))]
[ComImport]
public interface Attribute : IAttribute
{
}
