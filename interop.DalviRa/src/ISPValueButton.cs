using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SPValueButtonClass; its members are implemented implicitly.
/// </summary>
[Guid("05EC199D-360C-48B1-9EB3-BCCF28F18400")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISPValueButton
{
}
