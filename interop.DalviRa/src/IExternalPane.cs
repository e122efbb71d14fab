/*
 * Reads the setup of an external pane from a native object: its control and name as BSTR strings,
 * its initial position, width, height and application mode as enums and ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[Guid("D0C4113D-D03B-43DD-9488-245F75DA12DE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IExternalPane
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetControl();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPaneName();

		[MethodImpl(MethodImplOptions.InternalCall)]
		InitialPanePosition GetInitialPanePosition();

		/// <summary>
		/// Width and height arrive as plain 32-bit ints; nothing on this side converts or checks
		/// their units.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetInitialWidth();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetInitialHeight();

		[MethodImpl(MethodImplOptions.InternalCall)]
		ApplicationMode GetApplicationMode();
	}
}
