using System.Runtime.InteropServices;

namespace interop.JalraNex;

/// <summary>
/// Coclass interface of SelteviaApplicationClass; it shares the Guid of its default interface
/// IApplication.
/// </summary>
[Guid("44E2DCB9-F4FA-11D3-B77C-00105ACCAE9F")]
[CoClass(typeof(SelteviaApplicationClass))]
[ComImport]
public interface SelteviaApplication : IApplication, _IApplicationEvents_Event
{
}
