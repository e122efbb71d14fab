/*
 * Wraps a creatable COM manager of figures that also raises COM events. CreateFigure returns an
 * SPFigure built from a group id and three integer flags. AddFigure and RemoveFigure take that
 * same interface, and GetFigures returns the figures as a VARIANT. FireEvent carries a figure, a
 * control, a T_SPEventType and a VARIANT value. Show takes an integer flag and DeActivate takes no
 * arguments.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	/// <summary>
	/// ComSourceInterfaces names _ISPEvents as the source interface. As a result, .NET handlers
	/// attached through _ISPEvents_Event are wired to the COM object's connection point.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("73EEB5B8-D70D-4C35-8DDF-84D81DCCBED0")]
	[ComSourceInterfaces("interop.DalviRa._ISPEvents\0\0")]
	[ComImport]
	[ComConversionLoss]
	public class SPManagerClass : ISPManager, SPManager, _ISPEvents_Event, IInteraction, IEliteConnection, ISPEventsDelegator
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] int iShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DeActivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFigure([In] [MarshalAs(UnmanagedType.Interface)] SPFigure iFigure);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveFigure([In] [MarshalAs(UnmanagedType.Interface)] SPFigure iFigure);

		/// <summary>
		/// iGroupID is a 16-bit short, unlike the int flags after it, so group ids above 32767 do
		/// not fit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SPFigure CreateFigure([In] short iGroupID, [In] int iHasAttachment, [In] int iDeletable, [In] int iHideShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetFigures();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteObject();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_EliteObject([In] ref int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireEvent([In] [MarshalAs(UnmanagedType.Interface)] SPFigure ISPFigure, [In] [MarshalAs(UnmanagedType.Interface)] ISPControl ISPControl, [In] T_SPEventType iEventType, [In] [MarshalAs(UnmanagedType.Struct)] object iVal);
	}
}
