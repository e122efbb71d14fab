/*
 * Wraps a COM sketch arc as a creatable .NET class and forwards every member to the native object,
 * since none has a managed body. The arc is described both by values (StartParam, EndParam,
 * Radius, Center, Start, End) and by point objects from GetCenterPoint, GetStartPoint and
 * GetEndPoint. Evaluate and its derivatives return VARIANT results for a given curve parameter.
 * The public virtual members form the default surface. The _ISkArc members repeat them as explicit
 * implementations and also carry the geometry properties, because the class declares no public
 * Radius, Center or CurveStatus.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	/// <summary>
	/// The Guid is the class identifier used to create the native arc when the class is constructed
	/// with new. Because no class interface is generated, callers use the implemented interfaces.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComConversionLoss]
	[Guid("4BF54B32-BEE0-11D4-811D-00105A72D215")]
	public class SkArcClass : ISkArc, SkArc, ISkObject, ISkCurve, _ISkArc
	{
		/// <summary>
		/// The point getters return interface pointers marshalled as SkPoint objects. By contrast,
		/// the Center, Start and End properties in the _ISkArc view travel as VARIANTs.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SkPoint GetCenterPoint();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SkPoint GetStartPoint();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern SkPoint GetEndPoint();

		/// <summary>
		/// This is the hidden native-geometry pair. The getter returns a raw IntPtr, while the
		/// setter takes an int passed by reference in the In direction.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_SkGeom();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_SkGeom([In] ref int Geom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern int Add([In] ref int Sketch);

		/// <summary>
		/// Evaluate, FirstDerivative and SecondDerivative each take the curve parameter as a double
		/// and return a VARIANT. The caller therefore receives a boxed object and must cast it to
		/// the type the COM side produced.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Evaluate([In] double Parameter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object FirstDerivative([In] double Param);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object SecondDerivative([In] double Param);

		/// <summary>
		/// Id, Type and Used are available on this class only through an _ISkArc reference, for
		/// example ((_ISkArc)arc).Id. Type is read-only.
		/// </summary>
		extern int _ISkArc.Id
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern SketchObjectType _ISkArc.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int _ISkArc.Used
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern void _ISkArc.IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern int _ISkArc.Add([In] ref int Sketch);

		/// <summary>
		/// StartParam and EndParam are read-write doubles forwarded directly to the COM object. No
		/// managed code checks how they relate to each other or to Radius.
		/// </summary>
		extern double _ISkArc.StartParam
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double _ISkArc.EndParam
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object _ISkArc.Evaluate([In] double Parameter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object _ISkArc.FirstDerivative([In] double Param);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		extern object _ISkArc.SecondDerivative([In] double Param);

		/// <summary>
		/// Center, Start and End are marshalled as VARIANTs in both directions, so a value assigned
		/// here must be something the COM side accepts inside a VARIANT.
		/// </summary>
		extern object _ISkArc.Center
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern double _ISkArc.Radius
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern object _ISkArc.Start
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object _ISkArc.End
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SkPoint _ISkArc.GetCenterPoint();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SkPoint _ISkArc.GetStartPoint();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern SkPoint _ISkArc.GetEndPoint();

		/// <summary>
		/// This read-only indexer is keyed by an SkPoint interface pointer and returns a double.
		/// Being explicit, it needs an _ISkArc reference, as in ((_ISkArc)arc)[point].
		/// </summary>
		extern double _ISkArc.this[[In] [MarshalAs(UnmanagedType.Interface)] SkPoint pPoint]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// CurveStatus reads and writes an SkGeomStatus enum value, which passes to the COM object
		/// unchanged.
		/// </summary>
		extern SkGeomStatus _ISkArc.CurveStatus
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
