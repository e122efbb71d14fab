/*
 * Creatable COM class for a slider control. The class itself declares only two hidden properties,
 * EliteObject and FigureEliteObject. Each is read as an IntPtr and written as an int passed by
 * reference.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate, with the Guid as class id, lets new SPSliderControlClass() create the COM
    /// object. ClassInterfaceType.None means no class interface is generated, so callers go through
    /// the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D19F31B3-5400-4DFC-A250-CF484387E6E0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public class SPSliderControlClass : ISPSliderControl, SPSliderControl, IEliteConnection, ISPControl {
        
        /// <summary>
        /// SpecialName with the get_ prefix makes this a property getter. FHidden keeps it out of
        /// type-library browsers. As an extern InternalCall, the runtime forwards the call to the
        /// COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr get_EliteObject();
        
        /// <summary>
        /// Writes take an int by reference while reads return an IntPtr, so callers convert between
        /// the two forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteObject([System.Runtime.InteropServices.InAttribute()] ref int pVal);
        
        /// <summary>
        /// FigureEliteObject follows the same hidden get and set pattern as EliteObject.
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
