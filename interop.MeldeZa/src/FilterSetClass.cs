/*
 * Wraps a COM filter that takes names: Add passes one name as a BSTR, GetFilter and GetFilter_
 * return a VARIANT-typed object, and Test checks one ISelteviaEntity. The explicit _IFilterSet
 * members repeat the public ones for calls made through an _IFilterSet reference.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1527DC0D-58BE-11D4-B811-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterSetClass : IFilterSet, FilterSet, IEntityFilter, _IFilterSet {
        
        /// <summary>
        /// The name is marshalled as a BSTR, so a null string arrives as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.BStr)] string iSetName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        /// <summary>
        /// Test returns an int rather than a bool, so compare it to a value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterSet.Add([In()] [MarshalAs(UnmanagedType.BStr)] string iSetName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterSet.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterSet.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
}
