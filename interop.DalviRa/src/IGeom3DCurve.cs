/*
 * Exposes a native 3D curve for parametric work: points, tangents and curvature at a parameter,
 * lengths and bounds over a parameter range, mapping a point back to a parameter, and faceting
 * over a range with a tolerance. Points, vectors and ranges cross the boundary as VARIANTs typed
 * object, so callers cast results to what the native side put in them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("A164EAD0-CF89-11D4-B850-00105ACCAC8E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGeom3DCurve
	{
		/// <summary>
		/// Evaluate and EvaluatePoint share a signature, as do Tangent and CurveTangent, but each
		/// is a distinct native method in its own slot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Evaluate([In] double iParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Bound([In] double iStart, [In] double iEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Curvature([In] double iParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double Extremum([In] [MarshalAs(UnmanagedType.Struct)] object iVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double BoundedLength([In] double iStart, [In] double iEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		double ParamByPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsPeriodic();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsClosed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int TestPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object PrepByPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Tangent([In] double iParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Facet([In] double iStartParam, [In] double iEndParam, [In] double iTolerance);

		/// <summary>
		/// Because the interface derives from IUnknown, members bind to native slots by declaration
		/// order; inserting or reordering any of them would send calls to the wrong native method.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		IPointData GetPointData([In] EPointType iType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object EvaluatePoint([In] double iParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CurveTangent([In] double iParam);
	}
}
