using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SPSliderControlClass; its members are implemented implicitly.
/// </summary>
[Guid("0C1218C2-8E9B-42E6-B114-EDDFFA305B6D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISPSliderControl
{
}
