/*
 * Runtime-callable wrapper for a creatable COM filter class that takes int widths through Add,
 * checks entities through Test and hands back its filter through GetFilter as a VARIANT. Members
 * are extern forwards, so the widths added are held by the COM object. The explicit _IFilterWidth
 * members answer calls made through that interface; the public ones answer calls on the class.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1527DC07-58BE-11D4-B811-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterWidthClass : IFilterWidth, FilterWidth, IEntityFilter, _IFilterWidth {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] int iWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        /// <summary>
        /// With no explicit IEntityFilter member present, this also implements IEntityFilter.Test.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterWidth.Add([In()] int iWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterWidth.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterWidth.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
}
