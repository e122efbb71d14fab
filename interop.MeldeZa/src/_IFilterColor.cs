/*
 * Declares the COM dual interface of a filter built from integer color values. Add passes one
 * color at a time, GetFilter and GetFilter_ return the current filter contents as VARIANTs, and
 * Test checks an entity against it. All members are InternalCall, so the DispIds and the
 * declaration order must match the type library.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for Color Filter Object
    /// </summary>
    [ComImport()]
    [Guid("FE2B5ABF-B54C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterColor
    {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFilter();
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([In()] int iColor);
        
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
        
        /// <summary>
        /// GetFilter_ at DispId 5 has the same return shape as GetFilter at DispId 1. DispId 4 is
        /// simply absent, and that is valid for IDispatch.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFilter_();
    }
}
