using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of GuideBarButtonClass; its members are implemented implicitly.
/// </summary>
[Guid("780639C5-6B4B-4359-9EDB-7F0F3097E22B")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IGuideBarButton
{
}
