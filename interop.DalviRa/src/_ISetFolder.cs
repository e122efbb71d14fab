/*
 * Declares a COM dual interface for a folder of sets. Sets are added and removed by passing Set
 * objects, Contains tests membership, Children returns the contents as a VARIANT, and Show and
 * Name are read/write properties. Every body comes from the COM object via the runtime, so member
 * order must match its vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("28F42F24-9F7F-4EFA-9200-E938A4B9DBAB")]
	public interface _ISetFolder
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void AddSet([In][MarshalAs(UnmanagedType.Interface)] Set aSet);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void RemoveSet([In][MarshalAs(UnmanagedType.Interface)] Set aSet);

		[DispId(3)]
		int Show { [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		[DispId(4)]
		string Name { [DispId(4)][return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(4)][param: In][param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

		/// <summary>
		/// The VARIANT arrives as a plain object, so its runtime type has to be checked before use.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Children();

		/// <summary>
		/// Returns an int flag rather than bool.
		/// </summary>
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Contains([In][MarshalAs(UnmanagedType.Interface)] Set aSet);
	}
}
