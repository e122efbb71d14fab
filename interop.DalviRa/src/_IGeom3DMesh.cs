/*
 * Declares the dual COM interface for a mesh surface, carrying only the surface queries also found
 * on the cone, plane and sphere interfaces. These are evaluation at u and v, a normal from
 * coordinates or from a point with a guess, a point test, inversion to parameters, planarity,
 * periods and discontinuities. The runtime forwards each InternalCall member to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
    [Guid("88F1A558-D9A6-11D4-B844-006008719C4A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DMesh
    {
        /// <summary>
        /// Slot order follows declaration order, so the sequence of members must stay as it is.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEntity_([In] ref int iEntity);
        /// <summary>
        /// Evaluate_ takes two parameters here, unlike the single-parameter curve version, and
        /// returns its point as a VARIANT-marshalled object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate_([In] double iU, [In] double iV);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ParametersByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int IsPlanar_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int IsParametric_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        double ParamPeriodU_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        double ParamPeriodV_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Normal_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        /// <summary>
        /// The order argument is passed by value as a 32-bit int, and the result comes back as a
        /// VARIANT that surfaces as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesU_([In] int iOrder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesV_([In] int iOrder);
    }
}
