using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SkSlotClass; its members are the ones the dispatch interface _ISkSlot declares.
/// </summary>
[Guid("DEB96CE1-8506-49B6-9024-9081C3688744")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkSlot : _ISkSlot
{
}
