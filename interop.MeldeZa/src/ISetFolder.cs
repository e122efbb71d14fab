/*
 * Declares a COM interface for a folder that groups sets. Sets are added and removed as interface
 * pointers, the folder has a BSTR name and an integer Show value, and it can report its children
 * and whether it holds a given set. The methods have no DispIds and the interface is
 * IUnknown-based, so each call is bound by its vtable slot in declaration order, and the members
 * must keep this order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [Guid("1A2732D4-EE6A-4C81-BFCB-ABE75A6692F1")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface ISetFolder
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddSet([In, MarshalAs(UnmanagedType.Interface)] ISet aSet);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveSet([In, MarshalAs(UnmanagedType.Interface)] ISet aSet);

        [DispId(1610678274)]
        int Show
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(1610678276)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The children come back as a VARIANT marshalled to object, so callers have to check the
        /// runtime type of the result before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Children();

        /// <summary>
        /// Membership is reported as an int rather than a bool, so callers must read the native
        /// value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Contains([In, MarshalAs(UnmanagedType.Interface)] ISet aSet);
    }
}
