/*
 * Declares the dual COM interface for a plane surface. It has the common surface queries
 * (evaluation, normals, point test and inversion, planarity and parametric tests, periods,
 * discontinuities), an IsReverseV test and getters for root point, normal and direction. DispIds
 * 11 to 13 are not declared here, so each call carries the id the server assigns to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
    [Guid("88F1A553-D9A6-11D4-B844-006008719C4A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DPlan
    {
        /// <summary>
        /// Keep members in this order, because each one's vtable slot is its position after the
        /// IDispatch methods.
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate_([In] double iU, [In] double iV);
        /// <summary>
        /// Coordinates arrive as three separate doubles, unlike Normal_, which takes a point object
        /// and a guess.
        /// </summary>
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesU_([In] int iOrder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesV_([In] int iOrder);
        /// <summary>
        /// IsReverseV comes after the shared surface members, at DispId 21, and returns an int
        /// rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        int IsReverseV();
        /// <summary>
        /// The three getters return VARIANTs that surface as object, and none of them has a setter.
        /// </summary>
        [DispId(22)]
        object RootPoint { [MethodImpl(MethodImplOptions.InternalCall)][DispId(22)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(23)]
        object Normal { [MethodImpl(MethodImplOptions.InternalCall)][DispId(23)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(24)]
        object Direction { [MethodImpl(MethodImplOptions.InternalCall)][DispId(24)][return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
