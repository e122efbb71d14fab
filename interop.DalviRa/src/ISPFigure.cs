/*
 * Declares an IUnknown-based COM interface for a figure. AddControl returns its result as a plain
 * IUnknown object, so callers query it for the interface they need, and GetControls returns a
 * VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("006F31A1-4676-4A70-B65F-21B607D3DFD3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISPFigure
	{
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object AddControl([In] SPControlType iControlType);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object GetControls();
	}
}
