/*
 * Dispatch-only event interface that reports undo and redo stack growth. OnUndoItemAdded and
 * OnRedoItemAdded each pass only the action's name, marshaled as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

[Guid("C2F3E4D5-6B7A-5C8D-9E0F-1A2B3C4D5E6F")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IUndoRedoEvents
{
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnUndoItemAdded([In] [MarshalAs(UnmanagedType.BStr)] string actionName);

	[DispId(2)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnRedoItemAdded([In] [MarshalAs(UnmanagedType.BStr)] string actionName);
}
