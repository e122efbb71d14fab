/*
 * Dispatch-only event interface for document state changes. Each callback receives the document
 * name as a BSTR and an int modelRti: OnDocumentModified for edits, and OnDocumentSavedClean after
 * a save.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

[Guid("D3E4F5A6-7B8C-4D9E-A0F1-2B3C4D5E6F7A")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IDocumentEvents
{
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnDocumentModified([In] [MarshalAs(UnmanagedType.BStr)] string docName, [In] int modelRti);

	[DispId(2)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnDocumentSavedClean([In] [MarshalAs(UnmanagedType.BStr)] string docName, [In] int modelRti);
}
