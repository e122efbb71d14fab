/*
 * Declares an IUnknown-based COM interface to a folder of Set objects. Sets are added, removed and
 * tested for membership one at a time, and Children returns the folder's contents together as a
 * VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("1A2732D4-EE6A-4C81-BFCB-ABE75A6692F1")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISetFolder
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddSet([In] [MarshalAs(UnmanagedType.Interface)] Set aSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveSet([In] [MarshalAs(UnmanagedType.Interface)] Set aSet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Children();

		/// <summary>
		/// Membership is reported as a 32-bit int rather than a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		int Contains([In] [MarshalAs(UnmanagedType.Interface)] Set aSet);
	}
}
