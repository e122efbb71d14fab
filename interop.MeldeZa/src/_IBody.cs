/*
 * Declares a hidden dual COM interface for a body. It holds the same underscore-suffixed entity,
 * attribute and filter operations as the other hidden interfaces. It adds calls that return text
 * generated from the body, and calls that return its edges, faces and wires as lists, each with a
 * separate count call. Members are reached through vtable slots in declaration order or through
 * IDispatch by the DispIds shown.
 */
namespace interop.MeldeZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Vtable slots follow member order, so members must keep their position when this interface is
    /// edited.
    /// </summary>
    [ComConversionLoss, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("FE2B5AC3-B54C-11D4-B7AD-00105ACCAE9F"), ComImport]
    public interface _IBody
    {
        /// <summary>
        /// The getter and setter of each hidden pair share one DispId, 3 or 50, in the way a
        /// property's get and put do under IDispatch.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        IntPtr get_EliteEntity_();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName, DispId(3)]
        void set_EliteEntity_([In] ref int oPath);
        [DispId(50), SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        IntPtr get_EliteInternalEntity_();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50), TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName]
        void set_EliteInternalEntity_([In] ref int oEntity);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int IsOwnerWireBody_();
        /// <summary>
        /// Attach_ has DispId 6 here but 7 in _IAxis, so a late-bound caller must use the ID of the
        /// interface it actually holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Attach_([In, MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Detach_([In, MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttribute GetAttribute_([In] AttributeEnumType iType, [MarshalAs(UnmanagedType.BStr), In] string iName);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList Select_();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void SetFilter_([In, MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEntityFilter GetFilter_();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEntityFilter CreateFilter_([In] EFilterEnumType iType);
        /// <summary>
        /// Generate takes an ELMType and GetLMText takes an int index. Both return BSTR text,
        /// marshalled to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Generate([In] ELMType iType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLMText([In] int iIndex);
        /// <summary>
        /// IsWire returns an int rather than a bool.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        int IsWire();
        /// <summary>
        /// GetAttributes_ is declared after the text calls, so its vtable slot and DispId 16 sit
        /// here rather than beside the other attribute methods.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttributes_();
        /// <summary>
        /// DispIds jump from 16 to 0x15, which is 21, so 17 to 20 are unused here. Each list call
        /// is paired with a count call carrying the next ID: for example, GetEdges is 0x15 and
        /// GetEdgeCount is 0x16.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetEdges();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        int GetEdgeCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetFaces();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFaceCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetWires();
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        int GetWireCount();
    }
}
