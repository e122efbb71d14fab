/*
 * Declares a managed wrapper for a creatable COM sphere-surface class identified by the GUID
 * below, exposed through several interfaces at once. Each member is an extern stub that the
 * runtime forwards to the COM object, with no managed state. Points, directions and arrays travel
 * as VARIANTs typed object, so callers cast results themselves. The sphere-specific geometry,
 * namely Center, Radius, OriginDir and PoleDir, is declared only as explicit members of
 * _IGeom3DSphere, so a caller must cast to that interface before reading it.
 */
namespace interop.DalviRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("EE2D0BEC-CF5E-11D4-B850-00105ACCAC8E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Geom3DSphereClass : IGeom3DSphere, Geom3DSphere, IGeometry3D, IGeom3DSurface, _IGeom3DSphere
    {
    	/// <summary>
    	/// This is a read-only property with no setter. The enum value is taken directly from the
    	/// COM getter.
    	/// </summary>
    	public virtual extern T_SurfaceSense Sense { [MethodImpl(MethodImplOptions.InternalCall)] get; }


        /// <summary>
        /// The flag comes back as int rather than bool, so callers compare it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsReverseV();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// The argument is passed by reference as a pointer to the caller's int. FHidden keeps the
        /// member out of type-library browsers but does not block calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntity([In] ref int iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntityPath([In] ref int iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetGeometry([In] ref int iGeom);

        /// <summary>
        /// The two doubles go in by value, and the evaluated result returns as a VARIANT unwrapped
        /// to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Evaluate([In] double iU, [In] double iV);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object NormalFromPoint([In] double iX, [In] double iY, [In] double iZ);

        /// <summary>
        /// The point goes out as a VARIANT built from whatever object the caller supplies. No
        /// managed-side check is made on its shape, so a wrongly shaped value is rejected only by
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TestPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ParametersByPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPlanar();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsParametric();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamPeriodU();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamPeriodV();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Normal([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DiscontinuitiesU([In] int iOrder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DiscontinuitiesV([In] int iOrder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ClosestPoint([In, MarshalAs(UnmanagedType.Struct)] object inPoint);

        /// <summary>
        /// Six values cross the boundary: two doubles in and four values out. The direction outputs
        /// are VARIANTs unwrapped into object, and all out arguments are assigned from the COM
        /// result when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Curvature([In] double iU, [In] double iV, out double oC1, [MarshalAs(UnmanagedType.Struct)] out object oC1Dir, out double oC2, [MarshalAs(UnmanagedType.Struct)] out object oC2Dir);

        /// <summary>
        /// Both radii come back through out parameters rather than a return value, so the call
        /// returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMinMaxRadius(out double oMin, out double oMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Area();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Perimeter();

        /// <summary>
        /// This member and every other member ending in an underscore repeat the signature of an
        /// unsuffixed member. Each is still a separate extern slot forwarded on its own, so a
        /// change to one declaration does not carry over to its twin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntity_([In] ref int iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Evaluate_([In] double iU, [In] double iV);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ParametersByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPlanar_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsParametric_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamPeriodU_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamPeriodV_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Normal_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DiscontinuitiesU_([In] int iOrder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object DiscontinuitiesV_([In] int iOrder);

        /// <summary>
        /// This explicit slot is distinct from the public IsReverseV above. Calls through a class
        /// reference reach the public one, and calls through _IGeom3DSphere reach this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DSphere.IsReverseV();

        /// <summary>
        /// This explicit getter is readable only through an _IGeom3DSphere reference, and its value
        /// arrives as a VARIANT unwrapped into object.
        /// </summary>
        extern object _IGeom3DSphere.Center
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Unlike the other sphere getters, Radius is a plain double, so no VARIANT unwrapping
        /// takes place.
        /// </summary>
        extern double _IGeom3DSphere.Radius
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern object _IGeom3DSphere.OriginDir
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// This getter has the same explicit, VARIANT-typed form as OriginDir and is only reachable
        /// through the interface cast.
        /// </summary>
        extern object _IGeom3DSphere.PoleDir
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
    }
}
