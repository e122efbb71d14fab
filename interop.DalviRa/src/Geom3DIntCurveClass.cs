/*
 * Exposes a creatable COM interpolated-curve class to managed code, and every member is extern and
 * forwarded to the COM object. It offers the same curve calls as the ellipse class, with VARIANT
 * results typed object, plus IsRational and IsReversed. It repeats one group of calls under names
 * ending in an underscore. Degree, ControlPoints, Weights, Knots and a second IsRational are
 * explicit _IGeom3DIntCurve members, so callers reach them only by casting to that interface.
 */
namespace interop.DalviRa
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// ClassInterfaceType.None leaves the class without a generated class interface. FCanCreate
	/// together with the CoClass attribute on Geom3DIntCurve lets new Geom3DIntCurve() build this
	/// class from its Guid.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[ComImport()]
	[Guid("EE2D0BE6-CF5E-11D4-B850-00105ACCAC8E")]
	public class Geom3DIntCurveClass : IGeom3DIntCurve, Geom3DIntCurve, IGeometry3D, IGeom3DCurve, _IGeom3DIntCurve
	{
		/// <summary>
		/// This public IsRational and the explicit _IGeom3DIntCurve.IsRational at the end of the
		/// class are separate members. Which one runs depends on the reference type used for the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int IsRational();

		/// <summary>
		/// Returns an int. The same holds for IsPeriodic, IsClosed and TestPoint, while IsValid
		/// returns a short.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int IsReversed();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual short IsValid();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Update();

		/// <summary>
		/// This method and the next two are hidden from type-library browsers but still callable.
		/// Each hands a 32-bit int by reference to the COM object.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetEntity([In()] ref int iEntity);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetEntityPath([In()] ref int iEntity);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetGeometry([In()] ref int iGeom);

		/// <summary>
		/// The VARIANT result arrives as object and must be unboxed to the type the COM object puts
		/// in it. The same applies to Bound, Curvature, PrepByPoint, Tangent, Facet, EvaluatePoint
		/// and CurveTangent.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Evaluate([In()] double iParam);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Bound([In()] double iStart, [In()] double iEnd);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Curvature([In()] double iParam);
		
		/// <summary>
		/// The vector goes in as a VARIANT, and the result is a plain double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double Extremum([In(), MarshalAs(UnmanagedType.Struct)] object iVector);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double BoundedLength([In()] double iStart, [In()] double iEnd);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double ParamByPoint([In(), MarshalAs(UnmanagedType.Struct)] object iPoint, [In()] double iGuess);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int IsPeriodic();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int IsClosed();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int TestPoint([In(), MarshalAs(UnmanagedType.Struct)] object iPoint, [In()] double iGuess);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object PrepByPoint([In(), MarshalAs(UnmanagedType.Struct)] object iPoint, [In()] double iGuess);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Tangent([In()] double iParam);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Facet([In()] double iStartParam, [In()] double iEndParam, [In()] double iTolerance);

		/// <summary>
		/// Returns a COM interface selected by an EPointType value rather than a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public extern virtual IPointData GetPointData([In()] EPointType iType);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object EvaluatePoint([In()] double iParam);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object CurveTangent([In()] double iParam);
		
		/// <summary>
		/// This underscored set repeats IsValid through PrepByPoint with identical signatures, and
		/// each member is forwarded separately. IsRational, IsReversed, SetEntityPath, SetGeometry,
		/// Tangent, Facet, GetPointData, EvaluatePoint and CurveTangent have no underscored copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual short IsValid_();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Update_();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void SetEntity_([In()] ref int iEntity);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Evaluate_([In()] double iParam);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Bound_([In()] double iStart, [In()] double iEnd);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Curvature_([In()] double iParam);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double Extremum_([In(), MarshalAs(UnmanagedType.Struct)] object iVector);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double BoundedLength_([In()] double iStart, [In()] double iEnd);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double ParamByPoint_([In(), MarshalAs(UnmanagedType.Struct)] object iPoint, [In()] double iGuess);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int IsPeriodic_();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int IsClosed_();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual int TestPoint_([In(), MarshalAs(UnmanagedType.Struct)] object iPoint, [In()] double iGuess);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object PrepByPoint_([In(), MarshalAs(UnmanagedType.Struct)] object iPoint, [In()] double iGuess);

        /// <summary>
        /// Get-only and typed as a double, not an int, so compare or convert it with that in mind.
        /// </summary>
        extern double _IGeom3DIntCurve.Degree
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// ControlPoints, Weights and Knots are each a get-only VARIANT. Callers unbox them to
        /// whatever array the COM object returns.
        /// </summary>
        extern object _IGeom3DIntCurve.ControlPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        extern object _IGeom3DIntCurve.Weights
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        extern object _IGeom3DIntCurve.Knots
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Runs only when the call is made through an _IGeom3DIntCurve reference. A call on the
        /// class itself goes to the public IsRational instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DIntCurve.IsRational();
    }
}
