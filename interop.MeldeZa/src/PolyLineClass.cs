/*
 * Exposes a polyline entity from an external COM library as a creatable .NET class, so managed
 * code can call into the native object through the interfaces listed on the class. Every member is
 * an extern InternalCall stub with no C# body, and the runtime forwards each call to the COM
 * object behind the instance. The members cover several jobs: reading the entity type, getting and
 * setting hidden native entity handles, attaching, detaching and looking up attributes, and a
 * filter-based query (CreateFilter, SetFilter, GetFilter, Select). A second set of members with an
 * underscore suffix repeats the same signatures.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// With ComImport and the Guid, creating this class makes the runtime create the COM object
/// registered under that CLSID. FCanCreate marks the coclass as creatable, and
/// ClassInterfaceType.None means no extra class interface is generated, so callers work through the
/// listed interfaces.
/// </summary>
[ComImport]
[ComConversionLoss()]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("4B2DCA22-7ACD-447D-9AE6-007ADF1F990C")]
public class PolyLineClass : IPolyLine, PolyLine, ISelteviaEntity, IAttributeSink, IEntityQuery, _IPolyLine {
    /// <summary>
    /// The DispId ties this read-only property to a fixed dispatch identifier, which late-bound
    /// callers use to reach it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(0x60020001)]
    public virtual extern EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// SpecialName makes this the getter of a property and FHidden hides it in type-library
    /// browsers. The getter returns a pointer-sized nint, while the matching setter below takes an
    /// int by reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_EliteInternalEntity();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void set_EliteInternalEntity([In] ref int oEntity);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_EliteEntity();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void set_EliteEntity([In] ref int oPath);
    /// <summary>
    /// Returns int rather than bool, so callers get the raw value the COM method reports.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int IsOwnerWireBody();
    /// <summary>
    /// Attach and Detach marshal the attribute as a COM interface pointer, and the native object
    /// gets the same IAttribute in both calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Detach([In] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
    /// <summary>
    /// The attribute name goes across as a BSTR, and the match is chosen by both the attribute kind
    /// and that name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IAttribute GetAttribute([In] AttributeEnumType iType, [In] [MarshalAs(UnmanagedType.BStr)] string iName);
    /// <summary>
    /// Marshalled as UnmanagedType.Struct, which is a VARIANT, so the result comes back as a boxed
    /// object that callers must cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetAttributes();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern SelteviaEntityList Select();
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFilter([In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEntityFilter GetFilter();
    /// <summary>
    /// Builds a new IEntityFilter of the given kind, which can then be passed to SetFilter.
    /// GetFilter hands the filter back as an interface pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern IEntityFilter CreateFilter([In] EFilterEnumType iType);
    /// <summary>
    /// From here down, each member repeats the signature of one of the members above but has an
    /// underscore suffix, and the runtime dispatches it separately.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_EliteEntity_();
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
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetAttributes_();
}
