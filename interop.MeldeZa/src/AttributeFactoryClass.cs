/*
 * Creatable COM class whose one method, Create, asks the COM object for a new IAttribute of a
 * given kind and name.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// ComImport with this Guid lets new AttributeFactoryClass() create the COM object; because
    /// there is no class interface, callers use IAttributeFactory or AttributeFactory.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("23CB1665-485A-11D4-B80F-006008719C4A")]
    [System.Runtime.InteropServices.ComImport]
    public  class AttributeFactoryClass : interop.MeldeZa.IAttributeFactory, interop.MeldeZa.AttributeFactory
    {
        /// <summary>
        /// The name crosses as a BSTR, and the result arrives as an interface pointer wrapped for
        /// managed use; DispId 1 serves late-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute Create(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);
    }
}
