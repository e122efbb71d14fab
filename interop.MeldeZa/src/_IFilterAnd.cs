/*
 * Declares the COM dual interface of a filter that combines two IEntityFilter operands. SetFilters
 * takes the pair, GetFilters hands both back through out parameters, and Test checks one entity
 * against the filter. All members are InternalCall, so DispIds 1 to 3 and the declaration order
 * must match the type library.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for And Filter Object
    /// </summary>
    [ComImport()]
    [Guid("FE2B5AB9-B54C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterAnd
    {
        
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFilters([In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter1, [In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter2);
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFilters([Out()] [MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter1, [Out()] [MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter2);
        
        /// <summary>
        /// Test returns int rather than bool, and the value is passed through as the component
        /// gives it.
        /// </summary>
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
    }
}
