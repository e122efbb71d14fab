/*
 * Creatable COM class for a value button. The only members it declares are two hidden properties,
 * EliteObject and FigureEliteObject. Each is read as an IntPtr and written as an int passed by
 * reference.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate plus this Guid let new SPValueButtonClass() create the COM object.
    /// ClassInterfaceType.None leaves the listed interfaces as the way in.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BC9671EE-0C00-4F2A-8AA0-A0B6B64F1D8A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public class SPValueButtonClass : ISPValueButton, SPValueButton, IEliteConnection, ISPControl {
        
        /// <summary>
        /// SpecialName and the get_ prefix mark a property getter, and FHidden hides it from
        /// browsers. Being extern InternalCall, the call is forwarded by the runtime to the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr get_EliteObject();
        
        /// <summary>
        /// The value is written as an int by reference, while reads give an IntPtr, so callers must
        /// convert between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteObject([System.Runtime.InteropServices.InAttribute()] ref int pVal);
        
        /// <summary>
        /// FigureEliteObject repeats the EliteObject get and set pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr get_FigureEliteObject();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void set_FigureEliteObject([System.Runtime.InteropServices.InAttribute()] ref int pVal);
    }
}
