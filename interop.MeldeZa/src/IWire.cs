/*
 * Declares a COM interface for a wire. GetAllEdges returns its edges as a SelteviaEntityList and
 * GetEdgeCount returns an int. GetNextWire and GetCoedge return base ISelteviaEntity pointers. The
 * interface is IUnknown-based, so the members are bound by vtable position and must keep this
 * order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [Guid("55FF4EA3-89E7-402E-8BDE-D483B719074E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IWire
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetAllEdges();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEdgeCount();

        /// <summary>
        /// Returns the next wire as a generic ISelteviaEntity, which callers cast to the type they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelteviaEntity GetNextWire();

        /// <summary>
        /// The coedge also comes back as the base entity interface, so it needs a cast before
        /// type-specific use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISelteviaEntity GetCoedge();
    }
}
