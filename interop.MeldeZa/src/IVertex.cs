/*
 * Declares a COM interface for querying a vertex. Its coordinates come back as three out doubles,
 * and its edges and adjacent faces as SelteviaEntityList objects through out parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [Guid("C2C12EB2-3531-11D4-B78C-00105ACCAE9F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IVertex
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetVertexPoint(out double oVertexX, out double oVertexY, out double oVertexZ);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetEdges([MarshalAs(UnmanagedType.Interface)] out SelteviaEntityList oEntityList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAdjacentFaces([MarshalAs(UnmanagedType.Interface)] out SelteviaEntityList oEntityList);

        /// <summary>
        /// Returns an int status and writes a double through the out parameter; callers read both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsTolerant(out double oVal);
    }
}
