/*
 * Exposes a COM wire object to managed code: constructing WireClass makes the runtime create the
 * COM class registered under the Guid below. Every member is an extern call that the runtime
 * forwards to that object, with no managed body. Entities, lists, attributes and filters come back
 * wrapped as interface references, strings cross as BSTRs, and object-typed results cross as
 * VARIANTs. Most entity operations appear twice, once plainly named and once with a trailing
 * underscore. Several _IWire members are bound only explicitly, so which method runs depends on
 * the type of the reference the caller holds.
 */
namespace interop.MeldeZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// only through the interfaces listed on the class. FCanCreate marks the class as creatable.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComConversionLoss, Guid("55FF4EA4-89E7-402E-8BDE-D483B719074E"), ClassInterface(ClassInterfaceType.None)]
    public class WireClass : IWire, Wire, ISelteviaEntity, IAttributeSink, IEntityQuery, _IWire
    {
        /// <summary>
        /// Type is read-only, and late-bound IDispatch callers reach it through this dispatch ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        public virtual extern EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The list comes back as an interface reference wrapped by the runtime, and the count has
        /// its own separate call in GetEdgeCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList GetAllEdges();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetEdgeCount();
        /// <summary>
        /// These explicit _IWire versions are reached only through an _IWire-typed reference; a
        /// WireClass-typed reference binds to the public virtual GetAllEdges and GetEdgeCount
        /// above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern SelteviaEntityList _IWire.GetAllEdges();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IWire.GetEdgeCount();
        /// <summary>
        /// Neighbouring entities are returned as the general ISelteviaEntity interface, so callers
        /// cast to a narrower interface before using members specific to a wire or a coedge.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelteviaEntity GetNextWire();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelteviaEntity GetCoedge();
        /// <summary>
        /// These hidden pairs are written as get_ and set_ methods rather than as a C# property.
        /// The getter returns a raw pointer that the runtime neither wraps nor reference-counts,
        /// and the setter passes the address of the caller's int.
        /// </summary>
        [SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IntPtr get_EliteInternalEntity();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteInternalEntity([In] ref int oEntity);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IntPtr get_EliteEntity();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteEntity([In] ref int oPath);
        /// <summary>
        /// The answer comes back as an int, not a bool, so callers test the value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody();
        /// <summary>
        /// Neither signature preserves the HRESULT, so a failing COM result is raised as a
        /// COMException instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([MarshalAs(UnmanagedType.Interface), In] IAttribute IAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach([MarshalAs(UnmanagedType.Interface), In] IAttribute IAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttribute GetAttribute([In] AttributeEnumType iType, [MarshalAs(UnmanagedType.BStr), In] string iName);
        /// <summary>
        /// The result is marshalled from a VARIANT, so its runtime type depends on what the COM
        /// object stores and must be checked before use.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetAttributes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList Select();
        /// <summary>
        /// The filter travels as an interface reference. CreateFilter builds one from an
        /// EFilterEnumType, and GetFilter hands one back, each through its own COM call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter([In, MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEntityFilter GetFilter();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEntityFilter CreateFilter([In] EFilterEnumType iType);
        /// <summary>
        /// The underscore-suffixed members repeat the signatures above under the names used by the
        /// hidden interfaces such as _IAxis and _IBody. Each one is bound as its own extern call
        /// rather than as an alias of the unsuffixed member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName]
        public virtual extern IntPtr get_EliteEntity_();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName]
        public virtual extern void set_EliteEntity_([In] ref int oPath);
        [TypeLibFunc(TypeLibFuncFlags.FHidden), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IntPtr get_EliteInternalEntity_();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteInternalEntity_([In] ref int oEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach_([MarshalAs(UnmanagedType.Interface), In] IAttribute IAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach_([MarshalAs(UnmanagedType.Interface), In] IAttribute IAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttribute GetAttribute_([In] AttributeEnumType iType, [MarshalAs(UnmanagedType.BStr), In] string iName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList Select_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter_([MarshalAs(UnmanagedType.Interface), In] IEntityFilter iFilter);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEntityFilter GetFilter_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter CreateFilter_([In] EFilterEnumType iType);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetAttributes_();
        /// <summary>
        /// Like GetAllEdges, GetNextWire and GetCoedge have both a public virtual binding and an
        /// explicit _IWire binding.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern ISelteviaEntity _IWire.GetNextWire();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelteviaEntity _IWire.GetCoedge();
        /// <summary>
        /// Parent exists only as an explicit _IWire member, so it can be read only through an
        /// _IWire reference.
        /// </summary>
        extern ISelteviaEntity _IWire.Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
