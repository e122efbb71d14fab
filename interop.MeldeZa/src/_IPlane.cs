/*
 * Declares the COM dual interface for a plane entity, with the same raw-pointer, ownership and
 * attribute members as the other entity interfaces. It adds a read-only Transformation property,
 * and the runtime marshaler supplies every body. It has no selection or filter members, so its
 * DispIds after 8 are numbered differently.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[
    ComImport,
    TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    ComConversionLoss,
    Guid("FE2B5ABB-B54C-11D4-B7AD-00105ACCAE9F")
]
public interface _IPlane
{
    /// <summary>
    /// Returns a native-width value through SysInt, and FHidden hides it from type-library
    /// browsers.
    /// </summary>
    [DispId(3)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    IntPtr get_EliteEntity_();

    [DispId(3)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void set_EliteEntity_([In] ref int oPath);

    [DispId(50)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    IntPtr get_EliteInternalEntity_();

    [DispId(50)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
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

    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IAttribute GetAttribute_([In] AttributeEnumType iType,
        [In][MarshalAs(UnmanagedType.BStr)] string iName);

    /// <summary>
    /// Transformation uses DispId 9, which on the loop, polyline and STL interfaces belongs to
    /// Select_. Late-bound callers must therefore look up IDs per interface.
    /// </summary>
    [DispId(9)]
    IModelTransformation Transformation { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }

    /// <summary>
    /// GetAttributes_ is DispId 10 here rather than 13 as on the loop interface. It returns a
    /// VARIANT that the caller must cast.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetAttributes_();
}
