/*
 * Exposes the current context's selected points to managed code through a single vtable-bound
 * call.
 */
namespace interop.MeldeZa
{
    [System.Runtime.InteropServices.Guid("A485C5C4-242C-47FC-9D64-B7CEBF8716D9")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ISelteviaContext
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The runtime type the caller
        /// gets depends on what native code stores, so inspect it before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetSelectedPoints();
    }
}
