/*
 * Exposes a creatable COM ellipse class to managed code, and every member is extern and forwarded
 * to the COM object. Geometry results come back as VARIANTs typed object, so callers must cast
 * them to whatever the COM side returns. One group of curve calls appears twice, once under plain
 * names and once with a trailing underscore. The ellipse properties are explicit _IGeom3DEllipse
 * members, reached only through that interface type.
 */
namespace interop.DalviRa
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// With ClassInterfaceType.None there is no generated class interface, so calls go through the
	/// five interfaces listed. FCanCreate together with the CoClass attribute on Geom3DEllipse lets
	/// new Geom3DEllipse() create this class from its Guid.
	/// </summary>
	[ComImport()]
	[Guid("EE2D0BE4-CF5E-11D4-B850-00105ACCAC8E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class Geom3DEllipseClass : IGeom3DEllipse, Geom3DEllipse, IGeometry3D, IGeom3DCurve, _IGeom3DEllipse
	{
		/// <summary>
		/// Returns a 16-bit short, unlike the int returned by IsPeriodic, IsClosed and TestPoint.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual short IsValid();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Update();

		/// <summary>
		/// This method and the two that follow are hidden from type-library browsers but still
		/// callable. Each passes a 32-bit int by reference into the COM object.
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
		/// The result is marshalled as a VARIANT and arrives here as object. Its contents are set
		/// by the COM object, so unbox it only to the type that object returns.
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
		/// Sends iVector as a VARIANT and returns a plain double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double Extremum([In(), MarshalAs(UnmanagedType.Struct)] object iVector);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual double BoundedLength([In()] double iStart, [In()] double iEnd);
		
		/// <summary>
		/// The point goes in as a VARIANT, and iGuess is passed to the COM side as a double.
		/// </summary>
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
		
		/// <summary>
		/// Takes a start and end parameter and a tolerance, and returns one VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public extern virtual object Facet([In()] double iStartParam, [In()] double iEndParam, [In()] double iTolerance);

		/// <summary>
		/// Unlike the other queries, this returns a COM interface selected by an EPointType value
		/// instead of a VARIANT.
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
		/// each member is forwarded on its own. SetEntityPath, SetGeometry, Tangent, Facet,
		/// GetPointData, EvaluatePoint and CurveTangent have no underscored copy.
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
        /// These five properties are get-only and explicit, so they are read by casting to
        /// _IGeom3DEllipse. Center, Normal and MajorAxis come back as VARIANTs, while ParamOffset
        /// and RadiusRatio are doubles.
        /// </summary>
        extern object _IGeom3DEllipse.Center
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        extern double _IGeom3DEllipse.ParamOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double _IGeom3DEllipse.RadiusRatio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern object _IGeom3DEllipse.Normal
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        extern object _IGeom3DEllipse.MajorAxis
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }
}
