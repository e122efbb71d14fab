using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Dispatch-only source interface of ToolServicesClass; its Guid is the one the event provider
/// looks up.
/// </summary>
[Guid("DFAAA77F-6379-4EA2-94A0-8B9647B7DC1E")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IToolServicesEvents
{
	/// <summary>
	/// The tool is done; the figure it made is passed through unchanged.
	/// </summary>
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnDone([In] [MarshalAs(UnmanagedType.Struct)] object iFigure);
}

[ComVisible(false)]
public delegate void _IToolServicesEvents_OnDoneEventHandler(object iFigure);
