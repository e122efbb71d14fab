/*
 * Lets managed code create and drive a native command object: constructing the class activates the
 * coclass, and every member call is forwarded into that object. The public externs implement the
 * non-underscore interfaces' members by matching name and signature. _ISelteviaCommand gets its
 * own explicit externs, so a call through an _ISelteviaCommand reference uses that interface's
 * vtable. Casting an instance to any listed interface makes the runtime query the native object
 * for that interface's Guid.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
	/// <summary>
	/// Runtime-callable wrapper for a COM coclass: every member is InternalCall, so each call is
	/// forwarded by the runtime to the native object identified by the Guid and no managed body
	/// exists. FCanCreate means `new SelteviaCommandClass()` activates that coclass through COM.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5DE1FF25-F263-11D3-B77C-00105ACCAE9F")]
	public class SelteviaCommandClass : ISelteviaCommand, SelteviaCommand, ICreateCommand, ISelteviaCommandRibbonSupport, ISelteviaCommandConnection, _ISelteviaCommand
	{
		/// <summary>
		/// Execute and Enable serve both ISelteviaCommand and SelteviaCommand, since the coclass
		/// interface inherits them. They are extern with no body because a ComImport class carries
		/// no managed implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Execute();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int Enable();
		/// <summary>
		/// Each BStr getter receives a native BSTR that the marshaler copies into a managed string
		/// and then frees; a null BSTR yields null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTooltip();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetDescription();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPrompt();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetMenuPath();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetToolbarName();
		/// <summary>
		/// iType crosses as the enum's underlying integer, and the int result comes back
		/// unconverted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsBelongToDoc([In] ECommandCategory iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCategoryName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetCommandName();
		/// <summary>
		/// ShowInMenu and ShowInToolbar return raw ints; no true/false conversion happens here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowInMenu();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int ShowInToolbar();
		/// <summary>
		/// These two ribbon getters also fulfil ISelteviaCommandRibbonSupport by name, so a cast to
		/// that interface reaches them through its own vtable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRibbonTabName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRibbonGroupName();
		/// <summary>
		/// Satisfies the hidden ISelteviaCommandConnection. [In] ref int sends the address of the
		/// caller's int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConnectEliteCommand([In] ref int iCommand);
		/// <summary>
		/// Explicit _ISelteviaCommand implementations must stay in step with the public members above;
		/// COM dispatches by vtable slot, so their order inside the interface decides which native
		/// method runs, and reordering declarations here or in the interface silently calls the
		/// wrong function.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _ISelteviaCommand.Execute();
		/// <summary>
		/// Each explicit extern is reachable only through an _ISelteviaCommand reference. Calling
		/// the same name on the class itself resolves to the public member instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISelteviaCommand.Enable();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetTooltip();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetDescription();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetPrompt();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetMenuPath();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetToolbarName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISelteviaCommand.IsBelongToDoc([In] ECommandCategory iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetCategoryName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetCommandName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISelteviaCommand.ShowInMenu();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern int _ISelteviaCommand.ShowInToolbar();
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void _ISelteviaCommand.ConnectEliteCommand([In] ref int iCommand);
		/// <summary>
		/// The ribbon getters appear here as well as publicly because _ISelteviaCommand declares
		/// them too, and each interface gets its own mapping.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetRibbonTabName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string _ISelteviaCommand.GetRibbonGroupName();
	}
}
