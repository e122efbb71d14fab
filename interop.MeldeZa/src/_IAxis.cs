/*
 * Declares a hidden dual COM interface carrying the underscore-suffixed entity and attribute
 * operations. The runtime calls these members either through vtable slots in declaration order or
 * through IDispatch by the DispIds shown.
 */
namespace interop.MeldeZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the interface is dual and ComImport, reordering, inserting or removing members
    /// shifts the vtable slots the runtime calls, so the order must stay as it is.
    /// </summary>
    [ComConversionLoss, Guid("FE2B5ABC-B54C-11D4-B7AD-00105ACCAE9F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _IAxis
    {
        /// <summary>
        /// This get_ and set_ pair shares DispId 3, and the next pair shares 50, in the way a
        /// property's get and put share one ID under IDispatch.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(3), SpecialName]
        IntPtr get_EliteEntity_();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(3)]
        void set_EliteEntity_([In] ref int oPath);
        [SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        IntPtr get_EliteInternalEntity_();
        [DispId(50), TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        void set_EliteInternalEntity_([In] ref int oEntity);
        /// <summary>
        /// IsOwnerWireBody_ has DispId 6 here but 5 in _IBody, so dispatch IDs cannot be carried
        /// from one of these interfaces to another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        int IsOwnerWireBody_();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Attach_([In, MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Detach_([In, MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttribute GetAttribute_([In] AttributeEnumType iType, [MarshalAs(UnmanagedType.BStr), In] string iName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttributes_();
    }
}
