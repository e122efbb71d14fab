/*
 * Wraps a creatable COM menu-button control with the same shape as SPButtonClass. It has two
 * hidden property pairs, EliteObject and FigureEliteObject, and each returns a native handle as
 * IntPtr and takes one by reference as int.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("E63EBBFF-D0EC-4F78-8ACE-F8F37CEAA7F4")]
	[ComConversionLoss]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SPMenuButtonClass : ISPMenuButton, SPMenuButton, IEliteConnection, ISPControl
	{
		/// <summary>
		/// The class implements ISPControl, so a menu button can be passed as the control argument
		/// of SPManagerClass.FireEvent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		public virtual extern void set_EliteObject([In] ref int pVal);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_FigureEliteObject();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_FigureEliteObject([In] ref int pVal);
	}
}
