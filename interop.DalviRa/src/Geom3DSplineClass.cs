/*
 * Declares a managed wrapper for a creatable COM spline-surface class identified by the GUID
 * below. Like the sphere wrapper, it forwards every extern member straight to the COM object and
 * keeps no managed state. On top of the shared surface queries, it exposes spline data through
 * explicit _IGeom3DSpline members: the fit tolerance, control points, both knot vectors, weights
 * and degrees. Those members are reachable only after casting to _IGeom3DSpline, and all of the
 * array-like data arrives as VARIANTs that the caller must unpack.
 */
namespace interop.DalviRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("EE2D0BF2-CF5E-11D4-B850-00105ACCAC8E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Geom3DSplineClass : IGeom3DSpline, Geom3DSpline, IGeometry3D, IGeom3DSurface, _IGeom3DSpline
    {
    	public virtual extern T_SurfaceSense Sense { [MethodImpl(MethodImplOptions.InternalCall)] get; }


        /// <summary>
        /// Like the other flags here, this returns int rather than bool. The same query is declared
        /// again as an explicit _IGeom3DSpline member further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsLeftHanded();

        /// <summary>
        /// IsPlanar exists as three separate slots: this public one, an explicit IGeom3DSurface one
        /// and an explicit _IGeom3DSpline one. The slot that runs depends on the reference type
        /// used for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPlanar();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsRationalV();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsRationalU();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntity([In] ref int iEntity);

        /// <summary>
        /// The argument is passed by reference as a pointer to the caller's int. FHidden only hides
        /// the member from type-library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntityPath([In] ref int iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetGeometry([In] ref int iGeom);

        /// <summary>
        /// U and V go in as doubles, and the result is returned as a VARIANT unwrapped into object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Evaluate([In] double iU, [In] double iV);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object NormalFromPoint([In] double iX, [In] double iY, [In] double iZ);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TestPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ParametersByPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint);

        /// <summary>
        /// This slot is reached only when the instance is called through an IGeom3DSurface
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IGeom3DSurface.IsPlanar();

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
        /// The principal-curvature values come back as doubles, and their directions come back as
        /// VARIANTs unwrapped into object. All four out arguments are set when the COM call
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Curvature([In] double iU, [In] double iV, out double oC1, [MarshalAs(UnmanagedType.Struct)] out object oC1Dir, out double oC2, [MarshalAs(UnmanagedType.Struct)] out object oC2Dir);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMinMaxRadius(out double oMin, out double oMax);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Area();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Perimeter();

        /// <summary>
        /// Each member ending in an underscore mirrors the signature of an unsuffixed one but is
        /// its own extern slot, forwarded independently.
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
        /// FitTol is read-only and explicit, so it is readable only through _IGeom3DSpline.
        /// </summary>
        extern double _IGeom3DSpline.FitTol
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DSpline.IsLeftHanded();

        /// <summary>
        /// This is the third IsPlanar slot, reached only through an _IGeom3DSpline reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DSpline.IsPlanar();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DSpline.IsRationalV();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IGeom3DSpline.IsRationalU();

        /// <summary>
        /// The control points arrive as a single VARIANT unwrapped into object. The caller must
        /// cast it to whatever array shape the COM side returns.
        /// </summary>
        extern object _IGeom3DSpline.ControlPoints
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// The knot vector returns as a VARIANT like ControlPoints, and KnotsV below follows the
        /// same pattern for the other direction.
        /// </summary>
        extern object _IGeom3DSpline.KnotsU
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        extern object _IGeom3DSpline.KnotsV
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// Weights is only reachable through _IGeom3DSpline and needs the same unpacking as
        /// ControlPoints.
        /// </summary>
        extern object _IGeom3DSpline.Weights
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// The degree is typed double, not int, so code that needs an integer degree must convert
        /// it explicitly. DegreeV below has the same type.
        /// </summary>
        extern double _IGeom3DSpline.DegreeU
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern double _IGeom3DSpline.DegreeV
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
