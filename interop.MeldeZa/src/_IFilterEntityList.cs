/*
 * Declares the COM dual interface of a filter defined by a list of entities. Add passes entities
 * in one at a time as interface pointers, GetFilter returns the collected list, and Test checks a
 * given entity. All calls are InternalCall, and the DispIds and order must match the type library.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for EntityList Filter Object
    /// </summary>
    [ComImport()]
    [Guid("FE2B5AC2-B54C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterEntityList
    {
        
        /// <summary>
        /// Unlike the VARIANT-returning GetFilter of the color, style and width filters, this one
        /// returns a SelteviaEntityList interface pointer.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SelteviaEntityList GetFilter();
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
        
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
    }
}
