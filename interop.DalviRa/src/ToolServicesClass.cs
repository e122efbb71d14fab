/*
 * Declares the creatable COM class behind tool services. Its members have no managed bodies, so
 * each call is passed to the COM object: Create turns a ToolType into a tool object, and Done
 * takes back a variant.
 */
namespace interop.DalviRa {
    /// <summary>
    /// ComSourceInterfaces names _IToolServicesEvents as the event source. ClassInterfaceType.None
    /// generates no class interface, so callers reach the members through the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D5B89351-BACC-407C-ADCA-EC48504A8417")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("interop.DalviRa._IToolServicesEvents\0\0")]
    public class ToolServicesClass : IToolServices, ToolServices, _IToolServicesEvents_Event, IInteraction, IToolServicesEventsDelegator {
        
        /// <summary>
        /// The result comes back as a bare IUnknown, so the caller casts it to the interface it
        /// needs.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Create([System.Runtime.InteropServices.In()] ToolType iToolType);
        
        /// <summary>
        /// The argument is marshalled as a VARIANT (UnmanagedType.Struct), so a boxed value or a
        /// COM object can be passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Done([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iVar);
    }
}
