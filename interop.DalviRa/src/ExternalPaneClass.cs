/*
 * Wraps a COM external pane whose extern getters forward to the COM class with this Guid. They
 * report the pane's control, name, initial position, width, height and application mode. Each
 * getter is declared twice: once public for IExternalPane and ExternalPane, and once explicitly
 * for _IExternalPane. The two copies are separate extern members bound to their own interfaces.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("B81B449C-9D18-4C51-8EF8-AE6837E29061")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class ExternalPaneClass : IExternalPane, ExternalPane, _IExternalPane
{
	/// <summary>
	/// Strings cross as BSTRs and arrive as managed strings.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetControl();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public virtual extern string GetPaneName();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern InitialPanePosition GetInitialPanePosition();

	/// <summary>
	/// GetInitialWidth and GetInitialHeight return plain ints. No unit or range is applied here.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern int GetInitialWidth();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern int GetInitialHeight();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern ApplicationMode GetApplicationMode();

	/// <summary>
	/// These explicit copies are reachable only through an _IExternalPane reference.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	extern string _IExternalPane.GetControl();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	extern string _IExternalPane.GetPaneName();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern InitialPanePosition _IExternalPane.GetInitialPanePosition();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern int _IExternalPane.GetInitialWidth();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern int _IExternalPane.GetInitialHeight();

	[MethodImpl(MethodImplOptions.InternalCall)]
	extern ApplicationMode _IExternalPane.GetApplicationMode();
}
