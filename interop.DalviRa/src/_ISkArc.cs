/*
 * Declares a COM dual interface for a sketch arc: an id, a read-only object type, start and end
 * parameters, center, radius, start and end positions, and a geometry status. Evaluate and the two
 * derivative methods take a curve parameter and return VARIANT results. GetCenterPoint,
 * GetStartPoint and GetEndPoint return SkPoint objects, and the ParamByPoint indexer maps an
 * SkPoint back to a parameter. The runtime forwards every member to the COM object, so member
 * order must match the vtable and DispIds must match for late binding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	/// <summary>
	/// ComConversionLoss records that some type information did not carry into these signatures,
	/// visible in the SkGeom slot exposed as an IntPtr getter and a ref int setter.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("4BF54B31-BEE0-11D4-811D-00105A72D215")]
	[ComImport]
	[ComConversionLoss]
	public interface _ISkArc
	{
		[DispId(1)]
		int Id { [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		/// <summary>
		/// Only a getter is declared, so the object type cannot be changed through this interface.
		/// </summary>
		[DispId(2)]
		SketchObjectType Type { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		IntPtr get_SkGeom();

		/// <summary>
		/// Takes the address of an int variable rather than a value, while the getter above returns
		/// IntPtr.
		/// </summary>
		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_SkGeom([In] ref int Geom);

		[DispId(4)]
		int Used { [DispId(4)][TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(4)][TypeLibFunc(TypeLibFuncFlags.FHidden)][param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

		/// <summary>
		/// Declared void without PreserveSig, so a failing HRESULT from the COM side surfaces as a
		/// managed exception rather than a return value.
		/// </summary>
		[DispId(5)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void IsValid();

		/// <summary>
		/// Also without PreserveSig, so the int here is the method's out value, and failure shows
		/// up as an exception.
		/// </summary>
		[DispId(6)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int Add([In] ref int Sketch);

		[DispId(7)]
		double StartParam { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		[DispId(8)]
		double EndParam { [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		/// <summary>
		/// The result is a VARIANT returned as object, so the caller must inspect its runtime type
		/// before use; the two derivative methods below behave the same way.
		/// </summary>
		[DispId(9)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object Evaluate([In] double Parameter);

		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object FirstDerivative([In] double Param);

		[DispId(11)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		object SecondDerivative([In] double Param);

		/// <summary>
		/// Center, Start and End are VARIANTs in both directions, so the setter accepts any object
		/// the marshaller can turn into a VARIANT and performs no shape check on the managed side.
		/// </summary>
		[DispId(12)]
		object Center { [DispId(12)][return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(12)][param: In][param: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

		[DispId(13)]
		double Radius { [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }

		[DispId(14)]
		object Start { [DispId(14)][return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(14)][param: In][param: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

		[DispId(15)]
		object End { [DispId(15)][return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(15)][param: In][param: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		SkPoint GetCenterPoint();

		[DispId(17)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		SkPoint GetStartPoint();

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SkPoint GetEndPoint();

		/// <summary>
		/// IndexerName makes this C# indexer the COM property ParamByPoint, read through DispId 19
		/// with an SkPoint argument. C# callers write arc[point], and there is no setter.
		/// </summary>
		[IndexerName("ParamByPoint")]
		[DispId(19)]
		double this[[In][MarshalAs(UnmanagedType.Interface)] SkPoint pPoint] { [DispId(19)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

		[DispId(20)]
		SkGeomStatus CurveStatus { [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
	}
}
