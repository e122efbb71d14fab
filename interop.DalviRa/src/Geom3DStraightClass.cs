/*
 * Wraps a COM coclass in a runtime-callable class, so managed code can create it with new and call
 * it like an ordinary object. Every member is extern with InternalCall, so the CLR supplies each
 * body and forwards the call to the matching method on the COM object, and no logic runs in C#.
 * Values typed object and marked UnmanagedType.Struct cross the boundary as VARIANTs: callers must
 * unpack results themselves and pass inputs that can convert to a VARIANT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	/// <summary>
	/// The Guid is the CLSID used when new creates the COM object. If no COM class is registered
	/// under it, construction throws a COMException.
	/// </summary>
	[Guid("5106CC4B-CE93-11D4-B850-00105ACCAC8E")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class Geom3DStraightClass : IGeom3DStraight, Geom3DStraight, IGeometry3D, IGeom3DCurve, _IGeom3DStraight
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update();

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Evaluate([In] double iParam);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Bound([In] double iStart, [In] double iEnd);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Curvature([In] double iParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double Extremum([In] [MarshalAs(UnmanagedType.Struct)] object iVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double BoundedLength([In] double iStart, [In] double iEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ParamByPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsPeriodic();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsClosed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int TestPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object PrepByPoint([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Tangent([In] double iParam);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Facet([In] double iStartParam, [In] double iEndParam, [In] double iTolerance);

		/// <summary>
		/// The returned COM interface pointer is wrapped so it can be used as IPointData directly,
		/// with no VARIANT unpacking.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPointData GetPointData([In] EPointType iType);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object EvaluatePoint([In] double iParam);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object CurveTangent([In] double iParam);

		/// <summary>
		/// FHidden only hides this member in type-library browsers; it is still public here.
		/// Because the int is passed by ref, the COM side receives its address rather than a copy
		/// of the value.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEntity([In] ref int iEntity);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEntityPath([In] ref int iEntity);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetGeometry([In] ref int iGeom);

		/// <summary>
		/// C# forbids two members with the same signature in one class. The underscore suffix on
		/// this and the following members keeps them apart from the unsuffixed ones, and each is a
		/// separate InternalCall forwarded on its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern short IsValid_();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Update_();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetEntity_([In] ref int iEntity);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Evaluate_([In] double iParam);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Bound_([In] double iStart, [In] double iEnd);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Curvature_([In] double iParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double Extremum_([In] [MarshalAs(UnmanagedType.Struct)] object iVector);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double BoundedLength_([In] double iStart, [In] double iEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ParamByPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsPeriodic_();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsClosed_();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int TestPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object PrepByPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

		/// <summary>
		/// This member is implemented explicitly, so it is reachable only through a reference typed
		/// as _IGeom3DStraight, for example ((_IGeom3DStraight)obj).RootPoint. Scale and Direction
		/// below work the same way, and all three are read-only.
		/// </summary>
		extern object _IGeom3DStraight.RootPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		extern double _IGeom3DStraight.Scale
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern object _IGeom3DStraight.Direction
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}
	}
}
