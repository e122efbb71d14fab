using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Pick callbacks of a tool pushed with IToolContainer.PushPickTool; the host calls them as the
/// user presses, drags, releases and picks in the view.
/// </summary>
[Guid("C0B09206-6414-4AF1-8EAB-C59C53007B8E")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IPickToolEvents
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnEntityDraged([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity, [In] int iXPos, [In] int iYPos);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnEntityHighlighted([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity, [In] int iXPos, [In] int iYPos);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnEntityPressed([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity, [In] int iXPos, [In] int iYPos);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnEntityReleased([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity, [In] int iXPos, [In] int iYPos);

	/// <summary>
	/// The picked entity passes the tool's filter: a face, or point data on a face.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnEntityPicked([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnNoEntityPicked([In] int iXPos, [In] int iYPos);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnClearSelection();
}
