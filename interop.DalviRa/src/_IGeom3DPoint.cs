/*
 * Declares the dual COM interface for a point entity: validity, refresh and hidden entity binding,
 * then X, Y and Z coordinates that can be both read and written. The runtime forwards each member
 * to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
    [Guid("B02EE831-CE9B-11D4-B850-00105ACCAC8E")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        void SetEntity_([In] ref int iEntity);
        /// <summary>
        /// Getter and setter share DispId 7 as property get and put; the setter is hidden from the
        /// type library, but a .NET caller can still assign X.
        /// </summary>
        [DispId(7)]
        double X { [MethodImpl(MethodImplOptions.InternalCall)][DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(7)][TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
        [DispId(8)]
        double Y { [MethodImpl(MethodImplOptions.InternalCall)][DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(8)][TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
        [DispId(9)]
        double Z { [MethodImpl(MethodImplOptions.InternalCall)][DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(9)][TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
    }
}
