using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Common interface of sketch objects; its members are implemented implicitly.
/// </summary>
[Guid("E6516852-85B7-4E96-9079-2600FBFEE095")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkObject
{
}
