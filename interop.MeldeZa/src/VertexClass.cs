/*
 * Wraps a COM vertex object; every member is an extern InternalCall, so the runtime forwards each
 * call to the native object and the managed class holds no state of its own. Because the class is
 * ComImport with a Guid and FCanCreate, constructing it with new creates the COM object. Public
 * members serve IVertex and the shared entity, attribute and query interfaces, while the
 * underscore members and the explicit _IVertex implementations serve _IVertex. Queries follow a
 * fixed order: make a filter with CreateFilter, install it with SetFilter, then call Select.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    /// <summary>
    /// COM coclass for a topological vertex; besides entity, attribute and query members it exposes
    /// geometry through both IVertex and the explicit _IVertex implementations.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C2C12EB4-3531-11D4-B78C-00105ACCAE9F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss]
    [ComImport]
    public class VertexClass : IVertex, Vertex, ISelteviaEntity, IAttributeSink, IEntityQuery, _IVertex
    {
        /// <summary>
        /// Read-only, since only a getter is declared; it reports the entity kind as an
        /// EntityEnumType value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0x60020001)]
        public virtual extern EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Writes the vertex position as three doubles in the host system's model coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetVertexPoint(out double oVertexX, out double oVertexY, out double oVertexZ);

        /// <summary>
        /// The list is created by the callee and handed back through the out parameter; it holds
        /// the edges meeting at this vertex.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetEdges([MarshalAs(UnmanagedType.Interface)] out SelteviaEntityList oEntityList);

        /// <summary>
        /// Works like GetEdges: the callee creates the list and returns it through the out
        /// parameter, so the caller passes an uninitialised variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetAdjacentFaces([MarshalAs(UnmanagedType.Interface)] out SelteviaEntityList oEntityList);

        /// <summary>
        /// The int result is the flag, and oVal carries the tolerance value that goes with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsTolerant(out double oVal);

        /// <summary>
        /// The IntPtr result is 8 bytes in a 64-bit process and 4 bytes in a 32-bit one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteInternalEntity();

        /// <summary>
        /// [In] ref int passes a pointer to a 32-bit value that the callee only reads, so the width
        /// does not follow the getter's IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteInternalEntity([In] ref int oEntity);

        /// <summary>
        /// Hidden from type-library browsers by FHidden; SpecialName lets it pair with
        /// set_EliteEntity as accessor methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteEntity();

        /// <summary>
        /// Same shape as set_EliteInternalEntity: a 32-bit value passed by reference for input
        /// only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteEntity([In] ref int oPath);

        /// <summary>
        /// The int result is a flag, so test it against zero rather than against 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody();

        /// <summary>
        /// The attribute crosses as a COM interface pointer, so any object implementing IAttribute
        /// can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        /// <summary>
        /// Takes the same IAttribute interface as Attach, marshalled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        /// <summary>
        /// The lookup key is the pair of kind and name, and the name is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttribute GetAttribute([In] AttributeEnumType iType, [In][MarshalAs(UnmanagedType.BStr)] string iName);

        /// <summary>
        /// The collection comes back as a VARIANT, which arrives as object and must be cast or
        /// inspected by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributes();

        /// <summary>
        /// Its result depends on the filter set through SetFilter, so install the filter before
        /// calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList Select();

        /// <summary>
        /// Takes an IEntityFilter, typically one produced by CreateFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter([In][MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

        /// <summary>
        /// The counterpart of SetFilter, returned as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter GetFilter();

        /// <summary>
        /// The filter it returns has no effect until it is passed to SetFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter CreateFilter([In] EFilterEnumType iType);

        /// <summary>
        /// Underscore members are the _IVertex vtable slots; keep their order unchanged or calls
        /// through that interface will reach the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteEntity_();

        /// <summary>
        /// Mirrors set_EliteEntity for the _IVertex slot, with the same 32-bit by-reference
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteEntity_([In] ref int oPath);

        /// <summary>
        /// Mirrors get_EliteInternalEntity, so its IntPtr width also follows process bitness.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteInternalEntity_();

        /// <summary>
        /// Mirrors set_EliteInternalEntity; the value is 32 bits wide here as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteInternalEntity_([In] ref int oEntity);

        /// <summary>
        /// Test this int flag against zero, as with IsOwnerWireBody.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody_();

        /// <summary>
        /// _IVertex slot for Attach, with identical marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach_([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        /// <summary>
        /// _IVertex slot for Detach, with identical marshalling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach_([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        /// <summary>
        /// _IVertex slot for GetAttribute; the name is again marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttribute GetAttribute_([In] AttributeEnumType iType, [In][MarshalAs(UnmanagedType.BStr)] string iName);

        /// <summary>
        /// _IVertex slot for Select; it depends on the filter installed through SetFilter_.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList Select_();

        /// <summary>
        /// _IVertex slot for SetFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter_([In][MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

        /// <summary>
        /// _IVertex slot for GetFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter GetFilter_();

        /// <summary>
        /// _IVertex slot for CreateFilter; the result still has to be installed before Select_ uses
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter CreateFilter_([In] EFilterEnumType iType);

        /// <summary>
        /// Explicit implementations are reachable only through an _IVertex reference, not through a
        /// VertexClass variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IVertex.GetVertexPoint(out double oVertexX, out double oVertexY, out double oVertexZ);

        /// <summary>
        /// Declared between the explicit implementations, so it keeps its place in the _IVertex
        /// slot order; it returns a VARIANT as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributes_();

        /// <summary>
        /// Explicit form of GetEdges; the list is again created by the callee and returned through
        /// the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IVertex.GetEdges([MarshalAs(UnmanagedType.Interface)] out SelteviaEntityList oEntityList);

        /// <summary>
        /// Explicit form of GetAdjacentFaces, reachable only through an _IVertex reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IVertex.GetAdjacentFaces([MarshalAs(UnmanagedType.Interface)] out SelteviaEntityList oEntityList);

        /// <summary>
        /// Explicit form of IsTolerant: the int result is the flag, and oVal carries the tolerance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IVertex.IsTolerant(out double oVal);

        /// <summary>
        /// Parent exists only on _IVertex; cast to that interface to read the owning entity.
        /// </summary>
        extern ISelteviaEntity _IVertex.Parent
        {
            // The owning entity is returned as an ISelteviaEntity interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
