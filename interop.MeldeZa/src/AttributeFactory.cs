using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of AttributeFactoryClass; it shares the Guid of its default interface IAttributeFactory.
/// </summary>
[Guid("23CB1664-485A-11D4-B80F-006008719C4A")]
[CoClass(typeof(AttributeFactoryClass))]
[ComImport]
public interface AttributeFactory : IAttributeFactory
{
}
