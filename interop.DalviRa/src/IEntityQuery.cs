/*
 * Binds a native entity query object through COM: filters are made by CreateFilter from a filter
 * type, handed in through SetFilter and read back through GetFilter, and Select returns an entity
 * list interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[Guid("7AB728E2-2B06-11D4-B7FF-00105ACCAC8E")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEntityQuery
	{
		/// <summary>
		/// No PreserveSig is set, so a failing native result arrives as a managed exception instead
		/// of a null list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISelteviaEntityList Select();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetFilter([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEntityFilter GetFilter();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEntityFilter CreateFilter([In] EFilterEnumType iType);
	}
}
