/*
 * Declares the COM dual interface for an STL entity, made up of the shared entity members only.
 * Their names and DispIds match the polyline interface exactly. It differs only by its Guid, which
 * the runtime uses when a COM object is cast to this type.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// Casting a COM object to this interface triggers QueryInterface with this Guid. If the object
/// does not support it, the cast throws InvalidCastException.
/// </summary>
[
    ComImport,
    TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    ComConversionLoss,
    Guid("FFDA8FDB-5C5F-4E88-A4E2-1D28067AD78E")
]
public interface _IStlEntity
{
    /// <summary>
    /// The hidden get_/set_ pairs at DispIds 3 and 50 are dispatch property accessors exposed as
    /// methods. Their getters return native-width values through SysInt.
    /// </summary>
    [DispId(3)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    IntPtr get_EliteEntity_();

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void set_EliteEntity_([In] ref int oPath);

    [DispId(50)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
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

    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IAttribute GetAttribute_([In] AttributeEnumType iType,
        [In][MarshalAs(UnmanagedType.BStr)] string iName);

    /// <summary>
    /// Select_ returns its list as an interface pointer wrapped on the managed side, and the caller
    /// gets null if the object returns a null pointer.
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SelteviaEntityList Select_();

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    void SetFilter_([In][MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEntityFilter GetFilter_();

    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEntityFilter CreateFilter_([In] EFilterEnumType iType);

    /// <summary>
    /// The VARIANT result arrives as object, and an array inside it comes back as a managed array.
    /// Callers should check the runtime type before casting.
    /// </summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetAttributes_();
}
