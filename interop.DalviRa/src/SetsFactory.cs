using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SetsFactoryClass; it shares the Guid of its default interface ISetsFactory.
/// </summary>
[Guid("48650EA3-5C7D-11D4-B811-006008719C4A")]
[CoClass(typeof(SetsFactoryClass))]
[ComImport]
public interface SetsFactory : ISetsFactory
{
}
