/*
 * Declares an IUnknown-based COM interface to a native picking tool. Callers pass an entity filter
 * through one of three setters and read the picked entities back through GetSelectionList. Flags
 * such as iEnablePoints and iSingleMode cross as ints, not bools.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("D43B0936-073B-11D5-B7CA-00105ACCAE9F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPickTool
	{
		/// <summary>
		/// SetFilter, SetFilterActive and SetFilterEnable have identical signatures, so a call made
		/// through the wrong one still compiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFilter([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter, [In] int iEnablePoints);

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		ISelteviaEntityList GetSelectionList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFilterActive([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter, [In] int iEnablePoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFilterEnable([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter, [In] int iEnablePoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SinglePick([In] int iSingleMode);
	}
}
