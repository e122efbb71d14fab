/*
 * Wraps a COM filter that takes point kinds: Add passes one EPointType at a time, GetFilter and
 * GetFilter_ return a VARIANT-typed object, and Test checks one ISelteviaEntity. The explicit
 * _IFilterPoint members repeat the public ones for calls made through an _IFilterPoint reference.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3ED61A27-B0FA-11D5-A71D-000476215633")]
    [ComConversionLoss()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterPointClass : IFilterPoint, FilterPoint, IEntityFilter, _IFilterPoint {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        /// <summary>
        /// Pass one EPointType per call, for example cmPtMid, which is 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] EPointType iPointRef);

        /// <summary>
        /// GetAllTypes takes a raw native address from the caller; only the pointer value is
        /// passed, and nothing it points to is marshalled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetAllTypes([Out()] IntPtr oTypeVec);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterPoint.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterPoint.Add([In()] EPointType iPointRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void _IFilterPoint.GetAllTypes([Out()] IntPtr oTypeVec);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterPoint.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        /// <summary>
        /// GetFilter_ is public only, with no _IFilterPoint counterpart, and has the same
        /// VARIANT-typed return as GetFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
}
