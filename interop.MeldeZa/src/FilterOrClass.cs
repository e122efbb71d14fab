/*
 * Wraps a COM filter built from two other IEntityFilter objects: SetFilters hands them in,
 * GetFilters reads them back, and Test checks one ISelteviaEntity, all carried out by the COM
 * object. The public virtual members and the explicit _IFilterOr ones share names and signatures,
 * and a call through an _IFilterOr reference reaches the explicit ones.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B50767F4-36C4-11D4-B78C-00105ACCAE9F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterOrClass : IFilterOr, FilterOr, IEntityFilter, _IFilterOr {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilters([In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter1, [In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter2);

        /// <summary>
        /// Both filters come back through out parameters, so callers pass no initial values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFilters([MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter1, [MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter2);

        /// <summary>
        /// Test returns an int, not a bool, so compare it to a value rather than using it as a
        /// condition.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterOr.SetFilters([In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter1, [In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterOr.GetFilters([MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter1, [MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterOr.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
    }
}
