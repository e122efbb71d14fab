/*
 * IUnknown-based interface for a coedge that returns its edge and loop, an int through GetSence,
 * its next and previous neighbours, an int from IsTolerant and an int from IsEqual. Its seven
 * members fill vtable slots after IUnknown in declared order, so reordering them sends calls to
 * the wrong native method. A failing HRESULT from any of them is raised as an exception, because
 * no member preserves signatures.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// Topology walk: next and previous return ISelteviaEntity, so cast or query again to use ICoedge
    /// members.
    /// </summary>
    [System.Runtime.InteropServices.Guid("34B70B57-3C7C-4C4A-8C25-D7D093EDBE35")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ICoedge
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISelteviaEntity GetEdge();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISelteviaEntity GetLoop();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSence();

        /// <summary>
        /// Walking a loop means calling this on each returned entity after getting ICoedge from it
        /// again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISelteviaEntity GetNextCoEdge();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ISelteviaEntity GetPreviousCoEdge();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsTolerant();

        /// <summary>
        /// Equality is decided by the COM object on the entity passed in, not by comparing managed
        /// references, and the answer comes back as an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsEqual([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelteviaEntity pCoedgeToCheck);
    }
}
