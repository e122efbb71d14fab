/*
 * Lets a command report the ribbon tab and group it belongs to. The host reads both strings
 * through this IUnknown-based vtable, in declaration order.
 */
namespace interop.MeldeZa
{
    [System.Runtime.InteropServices.Guid("2685D2B3-9BF3-4E9E-ABC1-424089CF7C1E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ISelteviaCommandRibbonSupport
    {
        /// <summary>
        /// The BSTR returned here is copied into a managed string and freed by the marshaler; a
        /// null BSTR arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRibbonTabName();

        /// <summary>
        /// Same marshaling as the tab name, so callers should allow for a null result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRibbonGroupName();
    }
}
