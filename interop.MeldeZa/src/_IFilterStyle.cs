/*
 * Declares the COM dual interface of a filter built from integer style values. Add passes one
 * style at a time, GetFilter and GetFilter_ return the contents as VARIANTs, and Test checks an
 * entity. All members are InternalCall, so the DispIds and the declaration order must match the
 * type library.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for Style Filter Object
    /// </summary>
    [ComImport()]
    [Guid("FE2B5AC0-B54C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterStyle
    {
        
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([In()] int iStyle);
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFilter();
        
        [DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
        
        /// <summary>
        /// GetFilter_ at DispId 5 returns the same VARIANT shape as GetFilter at DispId 2, and the
        /// gap at 4 is valid for IDispatch.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFilter_();
    }
}
