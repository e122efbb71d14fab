/*
 * Managed view of a creatable COM axis object in which every member is an extern InternalCall, so
 * each call goes straight to the COM object and no logic runs in managed code. It implements IAxis
 * and its coclass interface Axis, along with ISelteviaEntity, IAttributeSink, IEntityQuery and
 * _IAxis. Its members group into the entity type and hidden handle accessors, attaching and
 * reading attributes, and filtered selection. Members with a trailing underscore repeat the
 * signatures of the handle and attribute members under separate names, and each is its own call
 * into the COM object.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// FCanCreate together with ComImport and the Guid lets new AxisClass() create the COM object;
    /// ComConversionLoss records that some type library details have no match in these managed
    /// signatures.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("7F3AB896-4080-11D4-B80E-006008719C4A")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.ComImport]
    public  class AxisClass : interop.MeldeZa.IAxis, interop.MeldeZa.Axis, interop.MeldeZa.ISelteviaEntity, interop.MeldeZa.IAttributeSink, interop.MeldeZa.IEntityQuery, interop.MeldeZa._IAxis
    {
        /// <summary>
        /// Read-only, with only the getter as an InternalCall; DispId 0x60020001 identifies it for
        /// late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        public virtual extern interop.MeldeZa.EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }


        /// <summary>
        /// Hidden from type library browsers and named like a property getter through SpecialName,
        /// yet declared as a plain method, so C# callers call get_EliteInternalEntity() directly;
        /// the IntPtr comes back with no marshaling or wrapper.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteInternalEntity();

        /// <summary>
        /// The Int32 is passed by reference, so the COM object receives the address of the caller's
        /// variable rather than its value.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteInternalEntity(
            [System.Runtime.InteropServices.In] ref System.Int32 oEntity);

        /// <summary>
        /// A second hidden handle getter with the same shape as get_EliteInternalEntity.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteEntity();

        /// <summary>
        /// Takes its Int32 by reference, as set_EliteInternalEntity does.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteEntity(
            [System.Runtime.InteropServices.In] ref System.Int32 oPath);

        /// <summary>
        /// The int is handed back as returned, with no conversion to bool; the COM object sets its
        /// encoding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody();

        /// <summary>
        /// The attribute goes across as a COM interface pointer; an IAttribute from
        /// AttributeFactoryClass.Create has the matching type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        /// <summary>
        /// Takes the same IAttribute type as Attach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        /// <summary>
        /// Looks up an attribute by kind and BSTR name; the COM object decides what comes back when
        /// nothing matches.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute GetAttribute(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);

        /// <summary>
        /// Returns a VARIANT converted to object, so the managed type of the result depends on what
        /// the COM object stores in it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Object GetAttributes();

        /// <summary>
        /// Returns the selected entities as a SelteviaEntityList interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList Select();

        /// <summary>
        /// Accepts any IEntityFilter, including one returned by CreateFilter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IEntityFilter iFilter);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter GetFilter();

        /// <summary>
        /// Builds a filter of the given EFilterEnumType; its IEntityFilter result can be passed to
        /// SetFilter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter CreateFilter(
            [System.Runtime.InteropServices.In]interop.MeldeZa.EFilterEnumType iType);

        /// <summary>
        /// Suffixed copy of the get_EliteEntity signature with its own extern call; it is also
        /// hidden and named as a getter.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteEntity_();

        /// <summary>
        /// Suffixed counterpart of set_EliteEntity, again taking the Int32 by reference.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteEntity_(
            [System.Runtime.InteropServices.In] ref System.Int32 oPath);

        /// <summary>
        /// Suffixed counterpart of get_EliteInternalEntity, returning an unmarshaled IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteInternalEntity_();

        /// <summary>
        /// Suffixed counterpart of set_EliteInternalEntity.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteInternalEntity_(
            [System.Runtime.InteropServices.In] ref System.Int32 oEntity);

        /// <summary>
        /// Suffixed counterpart of IsOwnerWireBody; the int is returned without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody_();

        /// <summary>
        /// Attach_ and Detach_ take the same interface pointer as Attach and Detach.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach_(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach_(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        /// <summary>
        /// Suffixed counterpart of GetAttribute, with the same BSTR name marshaling.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute GetAttribute_(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);

        /// <summary>
        /// Suffixed counterpart of GetAttributes; the result is again a VARIANT converted to
        /// object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Object GetAttributes_();
    }
}
