/*
 * Runtime-callable wrapper for a creatable COM filter class with no Add or GetFilter: it answers
 * Test for an entity and the hidden IsTypeExist for an EntityEnumType, both forwarded to the COM
 * object. The public Test also implements IEntityFilter.Test, so an instance can be passed to
 * IEntityQuery.SetFilter.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1EC47966-2CB5-11D5-B865-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterWireBodyClass : IFilterWireBody, FilterWireBody, IEntityFilter, IGetTypesForFilter, _IFilterWireBody {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int IsTypeExist([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterWireBody.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern int _IFilterWireBody.IsTypeExist([In()] EntityEnumType iType);
    }
}
