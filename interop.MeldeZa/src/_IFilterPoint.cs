/*
 * Declares the COM dual interface of a filter built from EPointType values. Add passes one point
 * type at a time, GetFilter and GetFilter_ return the contents as VARIANTs, a hidden GetAllTypes
 * writes through a raw pointer, and Test checks an entity. All members are InternalCall, so the
 * DispIds and declaration order must match the type library.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for Point Filter Object
    /// </summary>
    [ComImport()]
    [ComConversionLoss()]
    [Guid("52CB5161-B181-11D5-A71D-000476215633")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterPoint
    {
        
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFilter();
        
        [DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([In()] EPointType iPointRef);
        
        /// <summary>
        /// The out parameter of this hidden method is a bare pointer-sized value with no
        /// marshalling. ComConversionLoss on the interface marks that the importer could not carry
        /// over all of its type information.
        /// </summary>
        [DispId(3)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAllTypes([Out()] nint oTypeVec);
        
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
        
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFilter_();
    }
}
