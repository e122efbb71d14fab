using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Callback of ToolServicesClass; its members are implemented implicitly.
/// </summary>
[Guid("FDCEFEA5-2B4C-4397-8AE5-F85925F99A84")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IToolServicesEventsDelegator
{
}
