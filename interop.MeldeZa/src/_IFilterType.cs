/*
 * Declares the COM dual interface of a filter built from EntityEnumType values. Add passes one
 * type at a time, GetFilter and GetFilter_ return the contents as VARIANTs, hidden GetAllTypes
 * writes through a raw pointer, hidden IsTypeExist asks about a single type, and Test checks an
 * entity. All members are InternalCall, so the DispIds and the declaration order must match the
 * type library.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for Type Filter Object
    /// </summary>
    [ComImport()]
    [ComConversionLoss()]
    [Guid("FE2B5AB6-B54C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFilterType
    {
        
        [DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Add([In()] EntityEnumType iType);
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFilter();
        
        /// <summary>
        /// This hidden method takes a bare pointer-sized value with no marshalling, and
        /// ComConversionLoss on the interface marks that type information was lost on import.
        /// </summary>
        [DispId(3)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetAllTypes([Out()] nint oTypeVec);
        
        [DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
        
        /// <summary>
        /// IsTypeExist takes the enum as its underlying integer and returns an int with no
        /// conversion to bool. It shares its shape with IsTypeExist on the wire-body filter.
        /// </summary>
        [DispId(6)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsTypeExist([In()] EntityEnumType iType);
        
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFilter_();
    }
}
