/*
 * Declares the COM dual interface for a polyline entity, made up only of the members the entity
 * interfaces share. These are the raw entity pointer accessors, attribute attach, detach and
 * lookup, and the selection and filter calls. Its DispIds 3, 50 and 5 through 13 match those on
 * the loop and STL interfaces. Because it has its own Guid, the runtime queries the object
 * separately before a cast to this type succeeds.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// The managed vtable layout is taken from this declaration order, so the members must stay in
/// exactly the order the COM interface defines them.
/// </summary>
[
    ComImport,
    TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    ComConversionLoss,
    Guid("BD55A1C0-8634-4F89-92E3-91A98E7E04AD")
]
public interface _IPolyLine
{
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
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    nint get_EliteInternalEntity_();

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
    /// The marshaler allocates a BSTR for iName before the call and frees it afterwards, and iType
    /// selects the attribute kind.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IAttribute GetAttribute_([In] AttributeEnumType iType,
        [In][MarshalAs(UnmanagedType.BStr)] string iName);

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

    /// <summary>
    /// Each returned interface is held by a runtime callable wrapper, which keeps a COM reference
    /// until it is released or collected.
    /// </summary>
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IEntityFilter CreateFilter_([In] EFilterEnumType iType);

    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetAttributes_();
}
