/*
 * Declares the dual COM interface for an STL entity: validity, refresh and hidden entity binding,
 * a SaveToMemory call that takes a shared-memory name, and a triangle count getter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
    [Guid("FA9C9127-9D85-4F0C-AD2F-FC2B6AF83A66")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DSTL
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        void SetEntity_([In] ref int iEntity);
        /// <summary>
        /// The shared-memory name is marshalled as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SaveToMemory([In, MarshalAs(UnmanagedType.BStr)] string iNameOfSharedMemory);
        [DispId(8)]
        int TrianglesCount { [DispId(8)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
