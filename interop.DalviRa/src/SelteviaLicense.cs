using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of SelteviaLicenseClass; it shares the Guid of its default interface ISelteviaLicense.
/// </summary>
[Guid("FCDA9423-DC22-4766-99B8-03D18810E621")]
[CoClass(typeof(SelteviaLicenseClass))]
[ComImport]
public interface SelteviaLicense : ISelteviaLicense
{
}
