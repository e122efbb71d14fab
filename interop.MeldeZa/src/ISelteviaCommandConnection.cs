/*
 * Hidden IUnknown-based interface with one method, which gives native code access to the caller's
 * int.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("FEA13DC1-9EAA-11D4-B834-006008719C4A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface ISelteviaCommandConnection {

        /// <summary>
        /// With [In] ref int, the native side receives the address of the caller's int rather than
        /// a copied value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectEliteCommand([In()] ref int iCommand);
    }
}
