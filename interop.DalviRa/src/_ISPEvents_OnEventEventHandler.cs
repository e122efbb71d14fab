/*
 * Non-COM-visible delegate whose parameters mirror _ISPEvents.OnEvent one-for-one, so a managed
 * handler matches that event's arguments.
 */
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComVisible(false)]
	public delegate void _ISPEvents_OnEventEventHandler([In][MarshalAs(UnmanagedType.Interface)] SPFigure ISPFigure, [In][MarshalAs(UnmanagedType.Interface)] ISPControl ISPControl, [In] T_SPEventType iEventType, [In][MarshalAs(UnmanagedType.Struct)] object iVal);
}
