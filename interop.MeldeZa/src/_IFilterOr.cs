/*
 * Declares the COM dual interface of a filter that combines two IEntityFilter operands. SetFilters
 * takes the pair, GetFilters returns both through out parameters, and Test checks an entity. Its
 * members mirror _IFilterAnd, and the two are separate COM interfaces told apart only by GUID.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for Or Filter Object
    /// </summary>
    [ComImport()]
    [Guid("FE2B5AB8-B54C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterOr
    {
        
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFilters([In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter1, [In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter2);
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFilters([Out()] [MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter1, [Out()] [MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter2);
        
        /// <summary>
        /// The int result of Test reaches the caller as the component returns it, with no
        /// conversion to bool.
        /// </summary>
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
    }
}
