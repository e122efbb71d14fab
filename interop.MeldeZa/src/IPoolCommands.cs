using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Pool of registered commands; the add-in reaches it only through the application.
/// </summary>
[Guid("12B010EA-1FB9-4A0E-9913-06F3600223EB")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IPoolCommands
{
}
