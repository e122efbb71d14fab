/*
 * Declares a managed wrapper for a creatable COM class identified by the GUID below. Constructing
 * it with new asks COM to create the object. Every member is an extern stub, and the runtime
 * forwards each call to that object, marshaling strings as BSTR and object values as VARIANT. No
 * state or logic lives on the managed side, so results, call order and error handling are decided
 * by the COM object, and failing HRESULTs surface as exceptions.
 */
namespace interop.DalviRa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("33DC4736-9EC4-4533-8F59-EEFC1BF4B687")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class Geom3DSTLClass : IGeom3DSTL, Geom3DSTL, IGeometry3D, _IGeom3DSTL
    {

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveToMemory([In, MarshalAs(UnmanagedType.BStr)] string iNameOfSharedMemory);

        /// <summary>
        /// The name is sent as a BSTR, exactly as with SaveToMemory above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseFromMemory([In, MarshalAs(UnmanagedType.BStr)] string iNameOfSharedMemory);

        /// <summary>
        /// The count goes in as a plain int, and the result comes back as a VARIANT unwrapped into
        /// object, so callers must inspect or cast it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object TriangleVertices([In] int iTriangleCount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();

        /// <summary>
        /// FHidden only hides this member from type-library browsers and does not stop calls. The
        /// int is passed by reference, so the COM side sees a pointer to the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntity([In] ref int iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntityPath([In] ref int iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetGeometry([In] ref int iGeom);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short IsValid_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetEntity_([In] ref int iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IGeom3DSTL.SaveToMemory([In, MarshalAs(UnmanagedType.BStr)] string iNameOfSharedMemory);

        /// <summary>
        /// This explicit implementation is reachable only after casting the instance to
        /// _IGeom3DSTL, not through a Geom3DSTLClass reference.
        /// </summary>
        extern int _IGeom3DSTL.TrianglesCount
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
