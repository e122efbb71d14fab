/*
 * Declares a managed wrapper for a native COM object that answers curve queries: evaluation at a
 * parameter, bounds, curvature, tangents, bounded length, point-to-parameter lookup, faceting and
 * control data. No member has a managed body. The runtime forwards each extern InternalCall member
 * to the native object through the interface that declares it. Arguments typed as object go in as
 * VARIANTs, and VARIANT results come back as object, so callers must check the runtime type before
 * casting.
 */
namespace interop.DalviRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new Geom3DCoedgeClass()` create the native object by CLSID.
    /// ClassInterfaceType.None exposes no class interface of its own, so members are reached
    /// through the listed interfaces. FCanCreate marks the class as creatable in the type library.
    /// </summary>
    [ComImport, Guid("3427F178-1607-4D8E-89A1-04DFAA6B7E4B"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class Geom3DCoedgeClass : IGeom3DCoedge, Geom3DCoedge, IGeometry3D, IGeom3DCurve, _IGeom3DCoedge
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// FHidden only hides this member from type-library browsers; it still binds and runs
        /// normally. The int is passed by address rather than by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntity([In] ref int iEntity);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntityPath([In] ref int iEntity);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetGeometry([In] ref int iGeom);
        /// <summary>
        /// MarshalAs Struct converts the returned VARIANT into object. The concrete type, such as a
        /// boxed number or an array, depends on what the native side stores.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Evaluate([In] double iParam);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Bound([In] double iStart, [In] double iEnd);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Curvature([In] double iParam);
        /// <summary>
        /// The object argument is converted to a VARIANT before the call, so a value the marshaler
        /// cannot convert fails with an exception before native code runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double Extremum([In, MarshalAs(UnmanagedType.Struct)] object iVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double BoundedLength([In] double iStart, [In] double iEnd);
        /// <summary>
        /// Both the point and iGuess are forwarded unchanged. Nothing here checks iGuess against
        /// the curve's bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamByPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPeriodic();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsClosed();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TestPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object PrepByPoint([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Tangent([In] double iParam);
        /// <summary>
        /// The three doubles pass straight through. Nothing on this side checks that the start
        /// precedes the end or that the tolerance is positive.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object Facet([In] double iStartParam, [In] double iEndParam, [In] double iTolerance);
        /// <summary>
        /// The result arrives as a COM interface pointer wrapped as IPointData. The EPointType
        /// argument travels as its underlying integer.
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
        /// The underscore-suffixed members repeat the signatures of the members above one for one.
        /// They are separate methods, so changing a signature in one group leaves the other group
        /// as it was.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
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
        public virtual extern double Extremum_([In, MarshalAs(UnmanagedType.Struct)] object iVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double BoundedLength_([In] double iStart, [In] double iEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ParamByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPeriodic_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsClosed_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object PrepByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        /// <summary>
        /// These three getters are explicit implementations, visible only after casting to
        /// _IGeom3DCoedge. Each returns a VARIANT converted to object.
        /// </summary>
        extern object _IGeom3DCoedge.ControlPoints { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern object _IGeom3DCoedge.Weights { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern object _IGeom3DCoedge.Knots { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
