/*
 * Runtime-callable wrapper for a creatable COM filter class keyed by EntityEnumType values: Add
 * passes a type in, IsTypeExist and Test ask the COM object about a type or an entity, and
 * GetFilter returns the filter as a VARIANT. All members are extern forwards, so the added types
 * are held by the COM object, not here. ComConversionLoss marks that some type-library detail did
 * not carry over into these declarations.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8DC724E2-362F-11D4-B78C-00105ACCAE9F")]
    [ComConversionLoss()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterTypeClass : IFilterType, FilterType, IEntityFilter, IGetTypesForFilter, _IFilterType {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        /// <summary>
        /// Hidden from type-library browsers; oTypeVec crosses as an untyped pointer that the
        /// marshaler passes through without interpreting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetAllTypes([Out()] IntPtr oTypeVec);

        /// <summary>
        /// This public Test also satisfies IEntityFilter.Test, and a failing HRESULT surfaces as an
        /// exception rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int IsTypeExist([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterType.Add([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterType.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void _IFilterType.GetAllTypes([Out()] IntPtr oTypeVec);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterType.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern int _IFilterType.IsTypeExist([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
}
