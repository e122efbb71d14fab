/*
 * Declares a pure IDispatch event interface whose single OnEvent method receives a figure, a
 * control, an event type and a VARIANT value. Calls arrive through IDispatch::Invoke, so DispId 1
 * matters here rather than member order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[Guid("4583B016-72A5-4A99-BF9E-49F22BA6B208")]
	public interface _ISPEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnEvent([In][MarshalAs(UnmanagedType.Interface)] SPFigure ISPFigure, [In][MarshalAs(UnmanagedType.Interface)] ISPControl ISPControl, [In] T_SPEventType iEventType, [In][MarshalAs(UnmanagedType.Struct)] object iVal);
	}
}
