/*
 * Declares the dual COM interface for a sphere surface. It carries the shared surface queries
 * (evaluation at u and v, normals, point test, inversion, planarity, periods, discontinuities), an
 * IsReverseV test, and getters for centre, radius, origin direction and pole direction. Each
 * member is InternalCall, and the runtime forwards it to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
    [Guid("88F1A554-D9A6-11D4-B844-006008719C4A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DSphere
    {
        /// <summary>
        /// Declaration order fixes the vtable slots, so any insertion or reordering here misroutes
        /// every later early-bound call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        /// <summary>
        /// Hidden from the type library; the int handle is passed by reference, so the server sees
        /// a pointer to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEntity_([In] ref int iEntity);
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
        /// <summary>
        /// IsPlanar_ and IsParametric_ return int, not bool, so callers compare the number rather
        /// than relying on a managed boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int IsPlanar_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int IsParametric_();
        /// <summary>
        /// The periods come back as plain doubles with no VARIANT wrapping.
        /// </summary>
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
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        int IsReverseV();
        /// <summary>
        /// Center, OriginDir and PoleDir return VARIANTs that surface as object, while Radius is a
        /// plain double.
        /// </summary>
        [DispId(22)]
        object Center { [MethodImpl(MethodImplOptions.InternalCall)][DispId(22)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(23)]
        double Radius { [MethodImpl(MethodImplOptions.InternalCall)][DispId(23)] get; }
        [DispId(24)]
        object OriginDir { [DispId(24)][MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(25)]
        object PoleDir { [DispId(25)][MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
