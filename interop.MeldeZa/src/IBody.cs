/*
 * IUnknown-based interface over a body's topology: each Get call returns a SelteviaEntityList of
 * edges, faces or wires, each with a matching count method, and IsWire and IsClosedWire return int
 * answers. Member order defines the vtable slots after IUnknown, so reordering or inserting
 * members shifts every later call.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("6E270950-2B21-11D4-B7FF-00105ACCAC8E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IBody {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsWire();

        /// <summary>
        /// Hidden; takes iFormator by reference as a raw int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetFormator([In()] ref int iFormator);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsClosedWire();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetEdges();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEdgeCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetFaces();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFaceCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetWires();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetWireCount();
    }
}
