/*
 * Wraps a creatable COM pick tool. GetSelectionList returns the current selection as an
 * ISelteviaEntityList. The three filter setters each pass an IEntityFilter plus an integer
 * iEnablePoints flag, and SinglePick takes an integer mode. The hidden EliteObject accessors pass
 * a native handle in and out.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComConversionLoss]
	[Guid("D43B0937-073B-11D5-B7CA-00105ACCAE9F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PickToolClass : IPickTool, PickTool, IEliteConnection
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntityList GetSelectionList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilterActive([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter, [In] int iEnablePoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilterEnable([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter, [In] int iEnablePoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SinglePick([In] int iSingleMode);

		/// <summary>
		/// This accessor is hidden from type-library browsers. The getter returns the handle as
		/// IntPtr while the setter takes it by reference as int, so the two sides use different
		/// types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		public virtual extern IntPtr get_EliteObject();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_EliteObject([In] ref int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetFilter([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter, [In] int iEnablePoints);
	}
}
