/*
 * Exposes a native 3D surface for queries in its (u, v) parameter space and in model space:
 * evaluation, normals, point tests, projection to parameters, closest point, periods,
 * discontinuities, curvature, radius range, area, perimeter and orientation sense. Points and
 * results travel as VARIANTs typed object, so callers cast them to what the native side stores.
 * Members bind by declaration order, including the Sense getter, which takes the slot after
 * Perimeter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("8A9A12B5-D653-11D4-B856-00105ACCAC8E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGeom3DSurface
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Evaluate([In] double iU, [In] double iV);

		/// <summary>
		/// NormalFromPoint takes the point as three separate doubles, while Normal, TestPoint and
		/// ClosestPoint take it packed in a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object NormalFromPoint([In] double iX, [In] double iY, [In] double iZ);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int TestPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ParametersByPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsPlanar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsParametric();

		[MethodImpl(MethodImplOptions.InternalCall)]
		double ParamPeriodU();

		[MethodImpl(MethodImplOptions.InternalCall)]
		double ParamPeriodV();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Normal([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object DiscontinuitiesU([In] int iOrder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object DiscontinuitiesV([In] int iOrder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ClosestPoint([In] [MarshalAs(UnmanagedType.Struct)] object inPoint);

		/// <summary>
		/// Results come back through out parameters, two doubles and two VARIANT directions, which
		/// the interop layer assigns once the native call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Curvature([In] double iU, [In] double iV, out double oC1, [MarshalAs(UnmanagedType.Struct)] out object oC1Dir, out double oC2, [MarshalAs(UnmanagedType.Struct)] out object oC2Dir);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetMinMaxRadius(out double oMin, out double oMax);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double Area();

		[MethodImpl(MethodImplOptions.InternalCall)]
		double Perimeter();

		/// <summary>
		/// Whether the face normal runs with the surface parametrisation (cmForward) or against it
		/// (cmReversed).
		/// </summary>
		T_SurfaceSense Sense { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
