/*
 * Runtime-callable wrapper for a creatable COM filter class that takes ints through Add, answers
 * Test for an entity and returns its filter from GetFilter as a VARIANT. Creating it with new, or
 * with new FilterStyle() through that interface's CoClass link, activates the COM object by its
 * class Guid. Every member is extern and forwarded to that object, so no state lives on the
 * managed side.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1527DC0B-58BE-11D4-B811-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterStyleClass : IFilterStyle, FilterStyle, IEntityFilter, _IFilterStyle {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] int iStyle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        /// <summary>
        /// Because the class has no explicit IEntityFilter member, this public Test also implements
        /// IEntityFilter.Test.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterStyle.Add([In()] int iStyle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterStyle.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterStyle.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
}
