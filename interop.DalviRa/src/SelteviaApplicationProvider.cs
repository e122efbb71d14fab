using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SelteviaApplicationProviderClass; it shares the Guid of its default interface IApplicationProvider.
/// </summary>
[Guid("6FDF43F6-F34A-4029-8E39-A4483343DDE5")]
[CoClass(typeof(SelteviaApplicationProviderClass))]
[ComImport]
public interface SelteviaApplicationProvider : IApplicationProvider
{
}
