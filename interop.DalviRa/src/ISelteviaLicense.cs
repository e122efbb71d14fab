using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SelteviaLicenseClass; its members are implemented implicitly.
/// </summary>
[Guid("FCDA9423-DC22-4766-99B8-03D18810E621")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISelteviaLicense
{
}
