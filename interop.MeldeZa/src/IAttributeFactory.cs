/*
 * Dual COM interface whose single Create call asks the COM side for a new IAttribute of the given
 * AttributeEnumType, with the name passed as a BSTR.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("23CB1664-485A-11D4-B80F-006008719C4A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAttributeFactory {

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttribute Create([In()] AttributeEnumType iType, [In()] [MarshalAs(UnmanagedType.BStr)] string iName);
    }
}
