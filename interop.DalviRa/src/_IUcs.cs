/*
 * Declares the dual COM interface of an object whose hidden members carry raw entity pointers and
 * whose other members attach, detach and query IAttribute objects. Every member is an InternalCall
 * stub with MethodCodeType.Runtime, served by the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[
    ComImport,
    TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    ComConversionLoss,
    Guid("FE2B5ABD-B54C-11D4-B7AD-00105ACCAE9F")
]
public interface _IUcs
{
    /// <summary>
    /// get_ and set_EliteEntity_ share DispId 3, and get_ and set_EliteInternalEntity_ share DispId
    /// 50, so each pair forms one dispatch property. The getters return a pointer-sized IntPtr and
    /// the setters take an int by reference.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    IntPtr get_EliteEntity_();

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void set_EliteEntity_([In] ref int oPath);

    [DispId(50)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    IntPtr get_EliteInternalEntity_();

    [DispId(50)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void set_EliteInternalEntity_([In] ref int oEntity);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int IsOwnerWireBody_();

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Attach_([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void Detach_([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

    /// <summary>
    /// GetAttribute_ selects by an AttributeEnumType group and a name sent as a BSTR.
    /// GetAttributes_ returns a VARIANT as object for the caller to cast.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IAttribute GetAttribute_([In] AttributeEnumType iType,
        [In][MarshalAs(UnmanagedType.BStr)] string iName);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetAttributes_();
}
