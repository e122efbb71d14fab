/*
 * Declares the COM dual interface of a filter that has no Add or GetFilter. It offers only Test on
 * an entity and a hidden IsTypeExist on an EntityEnumType, both InternalCall with DispIds fixed by
 * the type library.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for WireBody Entity Filter Object
    /// </summary>
    [ComImport()]
    [Guid("5532BB12-2CF9-11D5-B865-006008719C4A")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterWireBody
    {
        
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
        
        /// <summary>
        /// The DispId goes from 1 to 3. Each id must equal the one in the type library.
        /// </summary>
        [DispId(3)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsTypeExist([In()] EntityEnumType iType);
    }
}
