/*
 * Declares a hidden dual COM interface made only of getters that describe an external pane. The
 * control and the pane name come back as BSTR strings, and the other getters return the pane's
 * initial position, width, height and application mode.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Dispatch interface that the coclass implements explicitly beside its default interface.
/// </summary>
[Guid("C0CD0030-571C-4CA5-BD97-C6EA55BC29C5")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IExternalPane
{
	/// <summary>
	/// The marshaller converts the BSTR result to a managed string.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetControl();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetPaneName();

	[MethodImpl(MethodImplOptions.InternalCall)]
	InitialPanePosition GetInitialPanePosition();

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetInitialWidth();

	[MethodImpl(MethodImplOptions.InternalCall)]
	int GetInitialHeight();

	[MethodImpl(MethodImplOptions.InternalCall)]
	ApplicationMode GetApplicationMode();
}
