/*
 * Declares the COM dual interface through which managed code calls a face entity held by the
 * external component. Through it a caller reads and sets hidden entity values, attaches, detaches
 * and looks up attributes, selects through a filter, walks the face's edges, loops, parent and
 * next face, and asks for a closest point with its normal. Every member is InternalCall, so the
 * runtime forwards each call across COM and runs no managed body. The declaration order fixes the
 * vtable slots and each DispId fixes the IDispatch id, so both must match the type library
 * exactly.
 */
namespace interop.MeldeZa
{
    using System.Runtime.InteropServices;


    /// <summary>
    /// Dispatch interface for Face Object
    /// </summary>
    [ComImport()]
    [ComConversionLoss()]
    [Guid("FE2B5AB4-B54C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(((short)(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)))]
    public interface _IFace
    {
        
        /// <summary>
        /// get_EliteEntity_ and set_EliteEntity_ share DispId 3 and together form one hidden
        /// property, and SpecialName marks them as its accessors. The getter returns a
        /// pointer-sized value, while the setter takes an int by reference.
        /// </summary>
        [DispId(3)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        nint get_EliteEntity_();
        
        [DispId(3)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_EliteEntity_([In()] ref int oPath);
        
        /// <summary>
        /// A second hidden accessor pair shares DispId 50 and has the same shape as the DispId 3
        /// pair. The getter stays declared before the setter so that each keeps its vtable slot.
        /// </summary>
        [DispId(50)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        nint get_EliteInternalEntity_();
        
        [DispId(50)]
        [TypeLibFunc(((short)(TypeLibFuncFlags.FHidden)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        void set_EliteInternalEntity_([In()] ref int oEntity);
        
        /// <summary>
        /// The method returns int, not bool, so the component's raw value reaches the caller
        /// unchanged.
        /// </summary>
        [DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsOwnerWireBody_();
        
        /// <summary>
        /// The attribute is passed as a COM interface pointer, and Detach_ at DispId 7 takes the
        /// same kind of argument.
        /// </summary>
        [DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Attach_([In()] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        
        [DispId(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Detach_([In()] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        
        /// <summary>
        /// iName is marshalled as a BSTR and iType as the enum's underlying integer. The attribute
        /// comes back as an interface pointer wrapped in a runtime callable wrapper.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IAttribute GetAttribute_([In()] AttributeEnumType iType, [In()] [MarshalAs(UnmanagedType.BStr)] string iName);
        
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SelteviaEntityList Select_();
        
        /// <summary>
        /// SetFilter_, GetFilter_ and CreateFilter_ at DispIds 10 to 12 exchange IEntityFilter
        /// pointers, and CreateFilter_ builds a filter from an EFilterEnumType value.
        /// </summary>
        [DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFilter_([In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
        
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IEntityFilter GetFilter_();
        
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        IEntityFilter CreateFilter_([In()] EFilterEnumType iType);
        
        /// <summary>
        /// The attributes arrive as a VARIANT that the marshaller unwraps into object. The
        /// declaration fixes no runtime type, so callers must inspect what they receive.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetAttributes_();
        
        /// <summary>
        /// The DispIds jump from 13 to 18. IDispatch ids need not be contiguous, but each one must
        /// equal the id in the type library.
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SelteviaEntityList GetAllEdges();
        
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        SelteviaEntityList GetAllLoops();
        
        /// <summary>
        /// Parent is a read-only property whose getter carries the same DispId 20 and returns the
        /// parent as an interface pointer.
        /// </summary>
        [DispId(20)]
        ISelteviaEntity Parent {
            [DispId(20)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The counts come back directly as int, beside GetAllEdges and GetAllLoops, which return
        /// whole lists.
        /// </summary>
        [DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetEdgeCount();
        
        [DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetLoopCount();
        
        /// <summary>
        /// The next face is typed as a generic ISelteviaEntity rather than _IFace, so a caller
        /// needing face members must cast it.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ISelteviaEntity GetNextFace();
        
        /// <summary>
        /// The input point and oNormal both travel as VARIANTs. The component fills oNormal as an
        /// out parameter and returns the result as a separate VARIANT.
        /// </summary>
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object ClosestPoint([In()] [MarshalAs(UnmanagedType.Struct)] object iIpPoint, [Out()] [MarshalAs(UnmanagedType.Struct)] out object oNormal);
    }
}
