using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

/// <summary>
/// Manager of the external panes docked in the application window.
/// </summary>
[Guid("9FF34066-FB11-46B2-A776-CC0F3B768B75")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IExternalPaneManager
{
}
