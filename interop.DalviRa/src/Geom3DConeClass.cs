/*
 * Declares a managed wrapper for a native COM object that answers cone-surface queries. These
 * cover orientation flags, evaluation at (u, v), normals, point tests and projections, parameter
 * periods, discontinuities, curvature, radius range, area and perimeter. Every member is extern
 * with no managed body, and calls are forwarded through the declaring COM interface. Points and
 * vectors go in and out as VARIANTs typed object. Several members are declared twice, once
 * publicly and once as explicit _IGeom3DCone implementations, and the interface used to make a
 * call decides which declaration it binds to.
 */
namespace interop.DalviRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport and the Guid let `new Geom3DConeClass()` create the native object by CLSID.
    /// ClassInterfaceType.None means callers reach members only through the implemented interfaces.
    /// FCanCreate marks the class creatable.
    /// </summary>
    [ComImport, Guid("EE2D0BEE-CF5E-11D4-B850-00105ACCAC8E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class Geom3DConeClass : IGeom3DCone, Geom3DCone, IGeometry3D, IGeom3DSurface, _IGeom3DCone
    {
    	/// <summary>
    	/// The property is read-only and its single getter is an InternalCall. The T_SurfaceSense
    	/// value arrives as its underlying integer.
    	/// </summary>
    	public virtual extern T_SurfaceSense Sense { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IsReverseU through IsHollow are public here and are also implemented explicitly for
        /// _IGeom3DCone at the end of the class. A call made through a _IGeom3DCone reference binds
        /// to the explicit versions, while calls on the class or other interfaces bind to these.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsReverseU();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsContracting();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsCylinder();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsExpanding();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsHollow();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// FHidden only hides these setters from type-library browsers. Their int arguments are
        /// passed by address, not by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntity([In] ref int iEntity);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntityPath([In] ref int iEntity);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetGeometry([In] ref int iGeom);
        /// <summary>
        /// The u and v parameters are forwarded unchanged, and the evaluated result comes back as a
        /// VARIANT converted to object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Evaluate([In] double iU, [In] double iV);
        /// <summary>
        /// This overload takes the point as three separate doubles, while Normal below takes a
        /// VARIANT point plus a guess value. The two are independent native calls.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object NormalFromPoint([In] double iX, [In] double iY, [In] double iZ);
        /// <summary>
        /// The point is marshaled as a VARIANT, so an argument the marshaler cannot convert throws
        /// before the native call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TestPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ParametersByPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPlanar();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsParametric();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamPeriodU();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamPeriodV();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Normal([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        /// <summary>
        /// iOrder is passed as a plain int with no range check on this side. The returned VARIANT
        /// is handed back as object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object DiscontinuitiesU([In] int iOrder);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object DiscontinuitiesV([In] int iOrder);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ClosestPoint([In, MarshalAs(UnmanagedType.Struct)] object inPoint);
        /// <summary>
        /// Results come back through four out parameters instead of a return value. The two
        /// direction outputs are VARIANTs converted to object and must be cast by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Curvature([In] double iU, [In] double iV, out double oC1, [MarshalAs(UnmanagedType.Struct)] out object oC1Dir, out double oC2, [MarshalAs(UnmanagedType.Struct)] out object oC2Dir);
        /// <summary>
        /// Both radii are returned through out doubles. Nothing on the managed side enforces that
        /// oMin does not exceed oMax.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMinMaxRadius(out double oMin, out double oMax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Area();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Perimeter();
        /// <summary>
        /// The underscore-suffixed members mirror the signatures of the unsuffixed ones above one
        /// for one. They are distinct methods, so editing one signature does not change its
        /// counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntity_([In] ref int iEntity);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Evaluate_([In] double iU, [In] double iV);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object ParametersByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPlanar_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsParametric_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamPeriodU_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamPeriodV_();
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Normal_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object DiscontinuitiesU_([In] int iOrder);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object DiscontinuitiesV_([In] int iOrder);
        /// <summary>
        /// CosineAng, SineAng, Scale and Base are explicit implementations, readable only through a
        /// _IGeom3DCone reference.
        /// </summary>
        extern double _IGeom3DCone.CosineAng { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double _IGeom3DCone.SineAng { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern double _IGeom3DCone.Scale { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Base returns a COM interface pointer wrapped as Geom3DEllipse rather than a VARIANT.
        /// </summary>
        extern Geom3DEllipse _IGeom3DCone.Base { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// These explicit implementations share names with the public methods above. Only calls
        /// through _IGeom3DCone reach them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DCone.IsReverseU();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DCone.IsContracting();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DCone.IsCylinder();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DCone.IsExpanding();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DCone.IsHollow();
    }
}
