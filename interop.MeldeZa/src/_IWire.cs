/*
 * Declares a COM dual interface for a wire entity, called from managed code through a runtime
 * callable wrapper. The runtime binds each member either by its vtable slot, which follows
 * declaration order, or by its DispId through IDispatch, so members must not be reordered,
 * inserted or removed. The members reach raw entity handles, attach and look up attributes, run
 * selection and entity filters, list edges, and walk to the parent, the next wire and the coedge.
 * Results typed as the generic entity interface must be cast before their specific members can be
 * used. The hidden flags only keep members out of type-library browsers; the members can still be
 * called.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// _IWire Interface  
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.Guid("751BB046-5F1A-44AC-A09F-6882801A8C54")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IWire
    {

        /// <summary>
        /// Get half of a property pair that shares DispId 3 with set_EliteEntity_. It returns an
        /// untyped pointer, which the ComConversionLoss mark on the interface flags as a signature
        /// the type-library import could not map fully.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        System.IntPtr get_EliteEntity_();

        /// <summary>
        /// Put half of the DispId 3 pair. The int goes by reference, so the COM side receives a
        /// pointer to the caller's variable rather than a copy of its value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void set_EliteEntity_([System.Runtime.InteropServices.In()] ref int oPath);

        /// <summary>
        /// Same get and put pattern as DispId 3, here on DispId 50.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        System.IntPtr get_EliteInternalEntity_();

        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void set_EliteInternalEntity_([System.Runtime.InteropServices.In()] ref int oEntity);

        /// <summary>
        /// Returns an int rather than a bool, so callers compare the result against zero.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsOwnerWireBody_();

        /// <summary>
        /// Attach_ and Detach_ pass the attribute as a COM interface pointer. The In mark keeps
        /// marshaling one-way, from caller to callee.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Attach_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IAttribute IAttribute);

        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Detach_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IAttribute IAttribute);

        /// <summary>
        /// Looks an attribute up by type and name. The marshaler allocates a BSTR for the name for
        /// the duration of the call and frees it afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAttribute GetAttribute_([System.Runtime.InteropServices.In()] AttributeEnumType iType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string iName);

        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelteviaEntityList Select_();

        /// <summary>
        /// SetFilter_, GetFilter_ and CreateFilter_ all pass filters as IEntityFilter interface
        /// pointers; CreateFilter_ picks the kind of filter through EFilterEnumType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFilter_([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IEntityFilter iFilter);

        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEntityFilter GetFilter_();

        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEntityFilter CreateFilter_([System.Runtime.InteropServices.In()] EFilterEnumType iType);

        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The marshaler turns it into
        /// the managed object it holds, which callers must cast or inspect.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAttributes_();

        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelteviaEntityList GetAllEdges();

        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetEdgeCount();

        /// <summary>
        /// A read-only property. On a dual interface its get accessor takes its own vtable slot in
        /// declaration order, just like the methods around it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        ISelteviaEntity Parent
        {
            [System.Runtime.InteropServices.DispId(20)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// GetNextWire returns the generic ISelteviaEntity type, so the result has to be cast back to a
        /// wire before wire members can be used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISelteviaEntity GetNextWire();

        /// <summary>
        /// Like GetNextWire, returns the generic entity interface, which has to be cast before use.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISelteviaEntity GetCoedge();
    }
}
