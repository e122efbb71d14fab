using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Coclass interface of LocalizationServiceClass; it shares the Guid of its default interface ILocalizationService.
/// </summary>
[Guid("589C496F-0412-4160-BC4E-FC12D7B4C241")]
[CoClass(typeof(LocalizationServiceClass))]
[ComImport]
public interface LocalizationService : ILocalizationService
{
}
