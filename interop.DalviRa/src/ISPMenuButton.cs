using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SPMenuButtonClass; its members are implemented implicitly.
/// </summary>
[Guid("89D05284-15E6-4225-BA34-5AEF7B8C678A")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISPMenuButton
{
}
