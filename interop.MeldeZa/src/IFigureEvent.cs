using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Told when an interaction figure of the tool changes.
/// </summary>
[Guid("134BAF29-FC14-4BD2-8408-70A6D20AB065")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFigureEvent
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void FigureChange([In] InteractionType iType, [In] [MarshalAs(UnmanagedType.Interface)] IInteraction oInteraction);
}
