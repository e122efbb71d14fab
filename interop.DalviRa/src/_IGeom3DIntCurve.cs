/*
 * Declares the dual COM interface for the IntCurve entity: the same curve queries as the ellipse
 * and coedge interfaces, then getters for degree, control points, weights and knots and an
 * IsRational test. Every member is marked InternalCall, so none has a managed body; the runtime
 * forwards each call to the COM object behind the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
    // ==========================================
    // 3D GEOMETRY INTERFACES (DalviRa)
    // ==========================================

    [Guid("88F1A552-D9A6-11D4-B844-006008719C4A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DIntCurve
    {
        /// <summary>
        /// Declaration order sets each method's vtable slot once the IDispatch slots are counted,
        /// so members must not be moved or inserted between others.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        /// <summary>
        /// Hidden from the type library yet still callable; the int handle is passed by reference
        /// as a pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        void SetEntity_([In] ref int iEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate_([In] double iParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Bound_([In] double iStart, [In] double iEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Curvature_([In] double iParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        double Extremum_([In, MarshalAs(UnmanagedType.Struct)] object iVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        double BoundedLength_([In] double iStart, [In] double iEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        double ParamByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int IsPeriodic_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int IsClosed_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PrepByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        /// <summary>
        /// Degree is typed as a double here, not an int, so callers that need an integer must
        /// convert it.
        /// </summary>
        [DispId(19)]
        double Degree { [MethodImpl(MethodImplOptions.InternalCall)][DispId(19)] get; }
        [DispId(20)]
        object ControlPoints { [MethodImpl(MethodImplOptions.InternalCall)][DispId(20)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(21)]
        object Weights { [MethodImpl(MethodImplOptions.InternalCall)][DispId(21)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(22)]
        object Knots { [MethodImpl(MethodImplOptions.InternalCall)][DispId(22)][return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// IsRational sits after the property getters in the vtable, matching its place in this
        /// declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        int IsRational();
    }
}
