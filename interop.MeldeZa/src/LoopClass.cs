/*
 * Declares a managed proxy for a COM loop object and two integer enumerations that cross the COM
 * boundary. Every member of LoopClass is an extern stub: the runtime forwards each call to the
 * underlying COM object and marshals arguments and results as the attributes say. Callers can
 * reach the object through several interfaces, and each stub is independent, so no call order is
 * needed on the managed side. LoopType is returned by the _ILoop.LoopType property. MouseEventType
 * is not referenced by any code here.
 */
namespace interop.MeldeZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Because the class is ComImport with this Guid, constructing it with new asks COM to create
    /// the object by that class id. ClassInterfaceType.None means no class interface is generated,
    /// so COM clients see only the listed interfaces.
    /// </summary>
    [Guid("F4CE63BA-3F96-11D4-B80D-006008719C4A")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LoopClass : ILoop, Loop, ISelteviaEntity, IAttributeSink, IEntityQuery, _ILoop
    {
        /// <summary>
        /// The dispatch id lets late-bound callers reach this getter by number rather than by name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        public virtual extern EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// The list-returning methods receive a COM interface pointer and wrap it as a
        /// SelteviaEntityList; nothing is copied into managed memory here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList GetAllEdges();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern SelteviaEntityList GetAllCoEdges();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelteviaEntity GetFace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList GetVertices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelteviaEntity GetNext();
        /// <summary>
        /// iName is passed as a BSTR. iType selects the attribute kind and travels as the enum's
        /// integer value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IAttribute GetAttribute([In] AttributeEnumType iType, [In, MarshalAs(UnmanagedType.BStr)] string iName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList Select();
        /// <summary>
        /// SetFilter, GetFilter and Select are separate calls on the same object, and any link
        /// between them is kept by the COM object. A filter set through one reference is the one
        /// later selections see, provided both references point to that same object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter([In, MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter GetFilter();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IEntityFilter CreateFilter([In] EFilterEnumType iType);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT comes back, so the managed
        /// result can be any type a VARIANT can hold and must be checked before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributes();
        /// <summary>
        /// The counts come back as plain int values from the COM side. They are not derived from
        /// the lists, so they are separate round trips.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetEdgeCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetCoedgeCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetVertexCount();
        /// <summary>
        /// Results are int rather than bool, so callers should compare against zero instead of
        /// assuming any particular value for true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsEqual([In, MarshalAs(UnmanagedType.Interface)] ISelteviaEntity pLoopToCheck);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In, MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach([In, MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        /// <summary>
        /// These underscore-suffixed members repeat the signatures of the unsuffixed ones above.
        /// Each is a separate extern stub, so both names work from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach_([In, MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach_([In, MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttribute GetAttribute_([In] AttributeEnumType iType, [In, MarshalAs(UnmanagedType.BStr)] string iName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList Select_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter_([In, MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter GetFilter_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter CreateFilter_([In] EFilterEnumType iType);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetAttributes_();

        /// <summary>
        /// Explicit _ILoop implementations are callable only through an _ILoop reference. LoopType
        /// and Parent exist only here, so code holding a LoopClass must cast to _ILoop to read
        /// them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern SelteviaEntityList _ILoop.GetAllEdges();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _ILoop.GetEdgeCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SelteviaEntityList _ILoop.GetAllCoEdges();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _ILoop.GetCoedgeCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelteviaEntity _ILoop.GetFace();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern SelteviaEntityList _ILoop.GetVertices();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _ILoop.GetVertexCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ISelteviaEntity _ILoop.GetNext();
        extern LoopType _ILoop.LoopType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        extern ISelteviaEntity _ILoop.Parent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _ILoop.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ISelteviaEntity pLoopToCheck);

        /// <summary>
        /// These accessors carry SpecialName and FHidden, so they are plain methods hidden from
        /// type-library browsers rather than a visible property. The getters return IntPtr while
        /// the setters take an int by reference, so values do not round-trip without conversion by
        /// the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteInternalEntity();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteInternalEntity([In] ref int oEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteEntity();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteEntity([In] ref int oPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteEntity_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteEntity_([In] ref int oPath);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteInternalEntity_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteInternalEntity_([In] ref int oEntity);
    }

    /// <summary>
    /// The explicit numbers are what cross the COM boundary, so renumbering or reordering members
    /// would change which loop kind a returned value maps to. default(LoopType) is 0, which is
    /// cmLoop_Unknown.
    /// </summary>
    public enum LoopType
    {
        cmLoop_Unknown = 0,
        cmLoop_Periphery = 1,
        cmLoop_Hole = 2,
        cmLoop_Separation = 3,
        cmLoop_U_Separation = 4,
        cmLoop_V_Separation = 5,
        cmLoop_UV_Separation = 6
    }

    /// <summary>
    /// Numbering starts at 1, so default(MouseEventType), which is 0, matches no named member.
    /// Casting an out-of-range integer yields an unnamed value rather than an error.
    /// </summary>
    public enum MouseEventType
    {
        cmLButtonDblClk = 1,
        cmLButtonDown = 2,
        cmLButtonUp = 3,
        cmMButtonDblClk = 4,
        cmMButtonDown = 5,
        cmMButtonUp = 6,
        cmRButtonDblClk = 7,
        cmRButtonDown = 8,
        cmRButtonUp = 9,
        cmMouseMove = 10
    }
}
