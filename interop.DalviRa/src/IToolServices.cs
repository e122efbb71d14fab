using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of ToolServicesClass; its members are implemented implicitly.
/// </summary>
[Guid("22FF2C89-75A0-4566-86F5-B824BB629427")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IToolServices
{
}
