/*
 * Declares an IUnknown-based COM interface for walking a loop's topology. It returns edge, coedge
 * and vertex lists with matching counts, the owning face, the next loop, and an equality test.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("F4CE63B9-3F96-11D4-B80D-006008719C4A")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ILoop
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SelteviaEntityList GetAllEdges();

    /// <summary>
    /// Signatures are not preserved, so the int is the native retval and a failing HRESULT from any
    /// member surfaces as a COMException.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetEdgeCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SelteviaEntityList GetAllCoEdges();

    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetCoedgeCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISelteviaEntity GetFace();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    SelteviaEntityList GetVertices();

    [MethodImpl(MethodImplOptions.InternalCall)]
    int GetVertexCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ISelteviaEntity GetNext();

    /// <summary>
    /// IsEqual reports its result as an int, not a bool.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    int IsEqual([In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntity pLoopToCheck);
}
