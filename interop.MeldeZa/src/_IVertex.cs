/*
 * Dual, hidden interface for a vertex. It exposes the vertex position, its edges and adjacent
 * faces, its tolerance and its parent. Members ending in an underscore cover raw native pointers,
 * attributes, selection and filters. ComConversionLoss marks that some type information was lost
 * when the interface was converted to .NET.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// _IVertex Interface  
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.Guid("FE2B5AB3-B54C-11D4-B7AD-00105ACCAE9F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IVertex
    {

        /// <summary>
        /// Because the interface is dual, members are also called by vtable slot in declaration
        /// order; moving or removing one shifts every later slot. FHidden keeps these accessors
        /// from being shown to users in type-library browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        System.IntPtr get_EliteEntity_();

        /// <summary>
        /// This setter is paired with the getter above under DispId 3, but it takes an int by
        /// reference rather than an IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void set_EliteEntity_([System.Runtime.InteropServices.In()] ref int oPath);

        /// <summary>
        /// Same getter and setter pattern under DispId 50. The marshaler applies no lifetime
        /// management to the returned IntPtr.
        /// </summary>
        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        System.IntPtr get_EliteInternalEntity_();

        [System.Runtime.InteropServices.DispId(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void set_EliteInternalEntity_([System.Runtime.InteropServices.In()] ref int oEntity);

        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsOwnerWireBody_();

        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Attach_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IAttribute IAttribute);

        [System.Runtime.InteropServices.DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Detach_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IAttribute IAttribute);

        /// <summary>
        /// Looks up one attribute by attribute type and name; the name is marshaled as a BSTR, and
        /// the result comes back as an IAttribute interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IAttribute GetAttribute_([System.Runtime.InteropServices.In()] AttributeEnumType iType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iName);

        /// <summary>
        /// The result is typed as the coclass interface SelteviaEntityList, so it is used through
        /// the members of ISelteviaEntityList.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        SelteviaEntityList Select_();

        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFilter_([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.In()] IEntityFilter iFilter);

        [System.Runtime.InteropServices.DispId(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEntityFilter GetFilter_();

        /// <summary>
        /// Builds an IEntityFilter from an EFilterEnumType; SetFilter_ and GetFilter_ take and
        /// return the same interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IEntityFilter CreateFilter_([System.Runtime.InteropServices.In()] EFilterEnumType iType);

        /// <summary>
        /// Fills three separate out doubles with the X, Y and Z of the vertex point; nothing is
        /// returned, so callers read all three after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetVertexPoint(out double oVertexX, 
                            out double oVertexY, 
                            out double oVertexZ);

        /// <summary>
        /// UnmanagedType.Struct on an object return marshals a VARIANT, so the .NET result may be
        /// null, a boxed value or an array, depending on what the native side puts in it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAttributes_();

        /// <summary>
        /// GetEdges and GetAdjacentFaces hand back their list through an out parameter instead of a
        /// return value; each list arrives as an interface from the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetEdges([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SelteviaEntityList oEntityList);

        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAdjacentFaces([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out SelteviaEntityList oEntityList);

        /// <summary>
        /// Both the int result and the double out value come from the native side without
        /// conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsTolerant(out double oVal);

        /// <summary>
        /// Parent is read-only, and DispId 19 appears on both the property and its getter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        ISelteviaEntity Parent
        {
            [System.Runtime.InteropServices.DispId(19)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
