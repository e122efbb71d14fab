/*
 * Declares a hidden IUnknown-based COM interface with a single FireEvent method. It passes a
 * figure, a control, a T_SPEventType value and a VARIANT payload to whatever object implements it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("FB731972-8D0B-4CFD-B357-CFE441C390A1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	public interface ISPEventsDelegator
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FireEvent([In] [MarshalAs(UnmanagedType.Interface)] SPFigure ISPFigure, [In] [MarshalAs(UnmanagedType.Interface)] ISPControl ISPControl, [In] T_SPEventType iEventType, [In] [MarshalAs(UnmanagedType.Struct)] object iVal);
	}
}
