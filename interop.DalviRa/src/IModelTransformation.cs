/*
 * Declares a dual COM interface to a native model transformation. Matrix and Vector are read-only
 * VARIANTs, Move, ScaleFactor and Rotate take plain doubles, and Inverse takes no arguments. Every
 * member is marked InternalCall, so the runtime forwards each call across COM and no managed body
 * runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("93DA5209-B32D-11D4-B839-006008719C4A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComConversionLoss()]
	public interface IModelTransformation
	{
		[DispId(1)]
		object Matrix
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(2)]
		object Vector
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The hidden Tranformation property is split into a separate get and set method pair that
		/// share DispId 3. The getter returns a raw IntPtr, while the setter takes an int by
		/// reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		IntPtr get_Tranformation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		void set_Tranformation([In] ref int pVal);

		[DispId(0x60020004)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Move([In] double iX, [In] double iY, [In] double iZ);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020005)]
		void ScaleFactor([In] double iScaleX, [In] double iScaleY, [In] double iScaleZ);

		[DispId(0x60020006)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rotate([In] double iAngle, [In] double iVecX, [In] double iVecY, [In] double iVecZ);

		[DispId(0x60020007)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Inverse();
	}
}
