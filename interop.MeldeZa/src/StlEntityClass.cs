/*
 * Runtime-callable wrapper for a COM coclass with a fixed class id: creating it with new asks COM
 * to create the object, and each extern member is routed by the runtime to the matching slot of
 * one of the listed interfaces. The members group into hidden native entity handles, attribute
 * attachment and lookup, and a filtered query path through CreateFilter, SetFilter, GetFilter and
 * Select. Without PreserveSig, a failed HRESULT from the server surfaces as a COMException rather
 * than a return value.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Same entity member layout as PolyLineClass, duplicated per implemented interface; changes must
/// be mirrored in both wrappers and both member sets.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[ComConversionLoss()]
[Guid("1FF91A84-2DDB-4E91-9878-B81B69AEEB16")]
public class StlEntityClass : IStlEntity, StlEntity, ISelteviaEntity, IAttributeSink, IEntityQuery, _IStlEntity {
    /// <summary>
    /// This is the only member here with a dispatch id, which is used for late-bound IDispatch
    /// calls; early-bound calls go through the interface slot.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x60020001)]
    public virtual extern EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// Getter returns a native-sized handle while the setter takes a 32-bit int by reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_EliteInternalEntity();
    /// <summary>
    /// The int crosses by address, and [In] tells the marshaler not to copy any change back to the
    /// caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void set_EliteInternalEntity([In] ref int oEntity);
    /// <summary>
    /// SpecialName and FHidden keep these accessor methods out of type-library browsing, and C#
    /// callers must call get_ and set_ by name because no property is declared.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_EliteEntity();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void set_EliteEntity([In] ref int oPath);
    /// <summary>
    /// Returns the raw int the server reports, without conversion to bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int IsOwnerWireBody();
    /// <summary>
    /// The attribute crosses as a COM interface pointer, so the server holds its own reference to
    /// it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Detach([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
    /// <summary>
    /// iName is copied into a BSTR for the call and freed when the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IAttribute GetAttribute([In] AttributeEnumType iType, [In] [MarshalAs(UnmanagedType.BStr)] string iName);
    /// <summary>
    /// UnmanagedType.Struct on an object return means a VARIANT that the runtime converts to a
    /// managed object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetAttributes();
    /// <summary>
    /// A null interface pointer from the server comes back as a null list.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern SelteviaEntityList Select();
    /// <summary>
    /// Passing null sends a null interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFilter([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEntityFilter GetFilter();
    /// <summary>
    /// The enum crosses as its underlying integer value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEntityFilter CreateFilter([In] EFilterEnumType iType);
    /// <summary>
    /// Underscore-suffixed twins serve the second entity interface; keep them identical to the
    /// first set.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_EliteEntity_();
    /// <summary>
    /// [In] ref int here behaves like the same setter in the first set.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void set_EliteEntity_([In] ref int oPath);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_EliteInternalEntity_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void set_EliteInternalEntity_([In] ref int oEntity);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int IsOwnerWireBody_();
    /// <summary>
    /// Attach_ and Detach_ take the same interface-pointer argument as Attach and Detach.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Attach_([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Detach_([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IAttribute GetAttribute_([In] AttributeEnumType iType, [In] [MarshalAs(UnmanagedType.BStr)] string iName);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern SelteviaEntityList Select_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFilter_([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEntityFilter GetFilter_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEntityFilter CreateFilter_([In] EFilterEnumType iType);
    /// <summary>
    /// In this set GetAttributes_ is declared last, whereas its twin in the first set follows
    /// GetAttribute.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetAttributes_();
}
