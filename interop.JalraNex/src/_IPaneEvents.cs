/*
 * Single dispatch event for pane actions. It passes the pane id, the pane name and the control
 * name as BSTRs, plus a PaneProcessingMsg code that is marshaled as its int value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

[Guid("E58A08F7-7739-4A97-941A-48C179ED6811")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IPaneEvents
{
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void PaneProcessMessage([In] int aPaneID, [In] [MarshalAs(UnmanagedType.BStr)] string aPaneName, [In] [MarshalAs(UnmanagedType.BStr)] string aControlname, [In] PaneProcessingMsg aPaneProcessingMsgID);
}
