/*
 * Managed view of a creatable COM body object in which every member is an extern InternalCall, so
 * each call runs in the COM object and no logic runs in managed code. Besides IBody and its
 * coclass interface Body, it implements ILmGenerator, ISelteviaEntity, IAttributeSink,
 * IEntityQuery and _IBody. Its members cover wire tests, topology lists with separate counts, text
 * output from Generate and GetLMText, hidden handles, attributes and filtered selection. Members
 * with a trailing underscore repeat earlier signatures under separate names. Nine _IBody members
 * are explicit implementations: a call through a _IBody reference goes to them, while the same
 * call on a BodyClass reference goes to the public member of that name.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// FCanCreate together with ComImport and this Guid lets new BodyClass() create the COM object;
    /// with no class interface exposed, members are reached through the implemented interfaces or
    /// this class, and ComConversionLoss records type library details these signatures cannot
    /// express.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("6E270951-2B21-11D4-B7FF-00105ACCAC8E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.ComImport]
    public  class BodyClass : interop.MeldeZa.IBody, interop.MeldeZa.Body, interop.MeldeZa.ILmGenerator, interop.MeldeZa.ISelteviaEntity, interop.MeldeZa.IAttributeSink, interop.MeldeZa.IEntityQuery, interop.MeldeZa._IBody
    {
        /// <summary>
        /// Read-only entity kind; DispId 0x60020001 identifies the getter for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        public virtual extern interop.MeldeZa.EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Returns an int, not a bool; the value passes through unchanged and the COM object sets
        /// its meaning. Calls made through _IBody go to the explicit _IBody.IsWire instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsWire();

        /// <summary>
        /// Hidden, and takes its Int32 by reference, so the COM object receives the address of the
        /// caller's variable rather than a copy.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormator(
            [System.Runtime.InteropServices.In] ref System.Int32 iFormator);

        /// <summary>
        /// Same int-returning form as IsWire, with no conversion to bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsClosedWire();

        /// <summary>
        /// Returns the edges as a SelteviaEntityList interface; a call through _IBody reaches the
        /// explicit _IBody.GetEdges instead.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList GetEdges();

        /// <summary>
        /// A count that can be read without building the SelteviaEntityList returned by GetEdges.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetEdgeCount();

        /// <summary>
        /// Same list form as GetEdges, for faces.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList GetFaces();

        /// <summary>
        /// Returns an int from the COM object; calls through _IBody reach _IBody.GetFaceCount
        /// instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetFaceCount();

        /// <summary>
        /// Same list form as GetEdges and GetFaces, for wires.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList GetWires();

        /// <summary>
        /// Int result paired with GetWires; through _IBody, the explicit _IBody.GetWireCount is
        /// called instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetWireCount();

        /// <summary>
        /// The ELMType picks what is produced, and the result comes back as a BSTR turned into a
        /// managed string.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Generate(
            [System.Runtime.InteropServices.In]interop.MeldeZa.ELMType iType);

        /// <summary>
        /// Hidden; unlike the setters, it passes the Int32 index by value, and the text returns as
        /// a BSTR. The COM object decides which indexes it accepts.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetLMText(
            [System.Runtime.InteropServices.In] System.Int32 iIndex);

        /// <summary>
        /// Hidden getter named like a property through SpecialName but declared as a method; its
        /// IntPtr passes back with no marshaling or wrapper.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteInternalEntity();

        /// <summary>
        /// Passes the caller's Int32 by reference, so the COM object gets its address.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteInternalEntity(
            [System.Runtime.InteropServices.In] ref System.Int32 oEntity);

        /// <summary>
        /// A second hidden handle getter with the same IntPtr form.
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
        /// The int is passed back as returned, with no bool conversion.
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
        /// Looks up an attribute by AttributeEnumType and a BSTR name; the COM object decides the
        /// result when nothing matches.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute GetAttribute(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);

        /// <summary>
        /// Returns a VARIANT converted to object, so the managed type of the result depends on what
        /// the COM object stores.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Object GetAttributes();

        /// <summary>
        /// Selected entities come back as a SelteviaEntityList interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList Select();

        /// <summary>
        /// Accepts any IEntityFilter, including one from CreateFilter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IEntityFilter iFilter);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter GetFilter();

        /// <summary>
        /// Builds a filter of the given EFilterEnumType whose IEntityFilter type can be passed to
        /// SetFilter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter CreateFilter(
            [System.Runtime.InteropServices.In]interop.MeldeZa.EFilterEnumType iType);

        /// <summary>
        /// Suffixed copy of the get_EliteEntity signature with its own extern call; it is hidden
        /// and named as a getter.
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
        /// Suffixed counterpart of get_EliteInternalEntity, with an unmarshaled IntPtr result.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteInternalEntity_();

        /// <summary>
        /// Suffixed counterpart of set_EliteInternalEntity, taking the Int32 by reference.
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
        /// Attach_ and Detach_ take the same interface pointer type as Attach and Detach.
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
        /// Unlike AxisClass, BodyClass also has suffixed selection members: Select_, SetFilter_,
        /// GetFilter_ and CreateFilter_ mirror the four unsuffixed ones.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList Select_();

        /// <summary>
        /// Accepts any IEntityFilter, as SetFilter does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter_(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IEntityFilter iFilter);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter GetFilter_();

        /// <summary>
        /// Same signature as CreateFilter; its result can be passed to SetFilter_ or SetFilter.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter CreateFilter_(
            [System.Runtime.InteropServices.In]interop.MeldeZa.EFilterEnumType iType);

        /// <summary>
        /// Explicit implementation, reachable only through a _IBody reference; on a BodyClass
        /// reference, Generate resolves to the public member, and each is its own call into the COM
        /// object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string _IBody.Generate(
            [System.Runtime.InteropServices.In]interop.MeldeZa.ELMType iType);

        /// <summary>
        /// Explicit _IBody counterpart of the hidden GetLMText, taking the index by value and
        /// returning a BSTR.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string _IBody.GetLMText(
            [System.Runtime.InteropServices.In] System.Int32 iIndex);

        /// <summary>
        /// Explicit _IBody counterpart of IsWire; the int is returned without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _IBody.IsWire();

        /// <summary>
        /// Public suffixed counterpart of GetAttributes, placed among the explicit _IBody members;
        /// it returns a VARIANT converted to object.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Object GetAttributes_();

        /// <summary>
        /// Explicit _IBody counterpart of GetEdges, reached only through a _IBody reference.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern interop.MeldeZa.SelteviaEntityList _IBody.GetEdges();

        /// <summary>
        /// Explicit _IBody counterpart of GetEdgeCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _IBody.GetEdgeCount();

        /// <summary>
        /// Explicit _IBody counterpart of GetFaces, returning a SelteviaEntityList interface.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern interop.MeldeZa.SelteviaEntityList _IBody.GetFaces();

        /// <summary>
        /// Explicit _IBody counterpart of GetFaceCount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _IBody.GetFaceCount();

        /// <summary>
        /// Explicit _IBody counterpart of GetWires.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern interop.MeldeZa.SelteviaEntityList _IBody.GetWires();

        /// <summary>
        /// Explicit _IBody counterpart of GetWireCount; like the other eight explicit members, it
        /// cannot be called on a BodyClass reference without a cast to _IBody.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _IBody.GetWireCount();
    }
}
