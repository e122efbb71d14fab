/*
 * Declares the COM dual interface that lets managed code reach a loop entity. The runtime supplies
 * every method body, sends each call to the COM object and wraps any interface pointers that come
 * back. One group of members is shared with the other entity interfaces here: raw entity pointers,
 * attributes and selection filters. The rest walk the loop's related edges, coedges, vertices,
 * face, next item and parent. The managed side keeps no state, so every call goes straight to the
 * object.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

/// <summary>
/// ComImport means no managed class implements this interface, and the Guid is the interface ID
/// used in QueryInterface. Early-bound calls use vtable slots in declaration order after the
/// IDispatch slots, so members must not be reordered, inserted or removed.
/// </summary>
[
    ComImport,
    TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable),
    ComConversionLoss,
    Guid("FE2B5ABA-B54C-11D4-B7AD-00105ACCAE9F")
]
public interface _ILoop
{
    /// <summary>
    /// The get_/set_ pair sharing DispId 3 are the two accessors of one dispatch property, declared
    /// as plain hidden methods. The getter returns a native-width value through SysInt, which is 8
    /// bytes in a 64-bit process.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    nint get_EliteEntity_();
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void set_EliteEntity_([In] ref int oPath);

    /// <summary>
    /// DispId 50 is a second accessor pair of the same shape. nint here is the same runtime type as
    /// the IntPtr used by the other entity interfaces.
    /// </summary>
    [DispId(50)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.SysInt)]
    nint get_EliteInternalEntity_();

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
    /// UnmanagedType.Struct on an object return marshals a VARIANT. The caller gets a boxed value
    /// or array whose type is known only at run time and must cast it.
    /// </summary>
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetAttributes_();

    /// <summary>
    /// The DispId appears both on the property and on its getter. Late-bound callers use that ID,
    /// while vtable callers depend only on the slot position.
    /// </summary>
    [DispId(15)]
    LoopType LoopType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(15)]
    get; }

    /// <summary>
    /// If the object returns a null interface pointer, the caller receives null, and the same holds
    /// for GetFace and GetNext.
    /// </summary>
    [DispId(16)]
    ISelteviaEntity Parent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [DispId(16)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }

    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SelteviaEntityList GetAllEdges();

    /// <summary>
    /// Counts are plain 32-bit ints returned as the HRESULT retval. A failing call therefore throws
    /// an exception rather than returning a sentinel count.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int GetEdgeCount();

    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SelteviaEntityList GetAllCoEdges();

    [DispId(20)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int GetCoedgeCount();

    [DispId(21)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISelteviaEntity GetFace();

    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SelteviaEntityList GetVertices();

    [DispId(23)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int GetVertexCount();

    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISelteviaEntity GetNext();

    /// <summary>
    /// Compares against any ISelteviaEntity, not only loops; the int result is treated as nonzero for
    /// true.
    /// </summary>
    [DispId(25)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    int IsEqual([In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntity pLoopToCheck);
}
