/*
 * Declares a command object's COM contract. It is bound through the vtable, so Execute and Enable
 * keep the slots given by their order here.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("5DE1FF24-F263-11D3-B77C-00105ACCAE9F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface ISelteviaCommand {

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute();

        /// <summary>
        /// Enable's int result crosses COM unchanged, with no bool conversion applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Enable();
    }
}
