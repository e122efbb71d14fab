/*
 * Declares the COM dual interface of a filter that wraps a single IEntityFilter. Add passes in the
 * wrapped filter, GetFilter returns it, and Test checks an entity. All members are InternalCall,
 * so the DispIds and declaration order must match the type library.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for _IFilterNot
    /// </summary>
    [ComImport()]
    [Guid("FE2B5AB7-B54C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterNot
    {
        
        /// <summary>
        /// This interface takes one operand, whereas the And and Or filter interfaces take two
        /// through SetFilters.
        /// </summary>
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IEntityFilter GetFilter();
        
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
    }
}
