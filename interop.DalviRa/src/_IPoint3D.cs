/*
 * Declares the managed view of a COM dual interface for a 3D point: X, Y and Z coordinates, a
 * point type, an entity list, an int-returning IsOwnerWireBody_ query and several hidden
 * pointer-valued slots. The runtime supplies every body, because the interface is ComImport and
 * each member is InternalCall with Runtime code type. Calls reach the COM object through its
 * vtable or, when late-bound, through the DispIds. Member order must therefore match the COM
 * vtable. Each get/set pair shares one DispId so that the two halves form a single COM property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	/// <summary>
	/// ComConversionLoss records that some COM type information did not carry into these
	/// signatures, which is why the hidden slots below appear as IntPtr getters paired with ref int
	/// setters.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[Guid("05E8F431-B187-11D5-A71D-000476215633")]
	[ComConversionLoss]
	public interface _IPoint3D
	{
		/// <summary>
		/// The hidden get half of property 3 hands back an untyped pointer, so the caller has to
		/// know what it addresses.
		/// </summary>
		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		IntPtr get_EliteEntity_();

		/// <summary>
		/// The ref int parameter passes the address of an int variable rather than a value, unlike
		/// the IntPtr the matching getter returns.
		/// </summary>
		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_EliteEntity_([In] ref int oPath);

		[DispId(50)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		IntPtr get_EliteInternalEntity_();

		[DispId(50)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_EliteInternalEntity_([In] ref int oEntity);

		/// <summary>
		/// Returns a plain int, not bool, and no marshalling to bool takes place.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int IsOwnerWireBody_();

		[DispId(6)]
		double X { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		[DispId(7)]
		double Y { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		[DispId(8)]
		double Z { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		[DispId(9)]
		EPointType DataType { [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		/// <summary>
		/// Both accessors carry the list as a COM interface pointer, so reading and writing
		/// exchange a reference to a COM object.
		/// </summary>
		[DispId(10)]
		ISelteviaEntityList Entities { [DispId(10)][return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(10)][param: In][param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

		[DispId(11)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		IntPtr get_Elite_obj();

		[DispId(11)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_Elite_obj([In] ref int pVal);

		[DispId(13)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		IntPtr get_ElitePickItemObj();

		[DispId(13)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_ElitePickItemObj([In] ref int pVal);
	}
}
