/*
 * Creatable COM class for a string value button. The class itself declares just two hidden
 * properties, EliteObject and FigureEliteObject. Both are read as an IntPtr and written as an int
 * passed by reference.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class id that new SPStringValueButtonClass() activates through COM. With no
    /// class interface generated, members are reached only through the four listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1D993FA5-290A-4C1B-BD02-D8E735D63AA8")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public class SPStringValueButtonClass : ISPStringValueButton, SPStringValueButton, IEliteConnection, ISPControl {
        
        /// <summary>
        /// Named get_ and marked SpecialName, so it is a property getter. FHidden hides it from
        /// type-library browsers, and the runtime routes the extern call to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr get_EliteObject();
        
        /// <summary>
        /// The setter takes a reference to an int, not the IntPtr the getter returns, so a caller
        /// converts before writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteObject([System.Runtime.InteropServices.InAttribute()] ref int pVal);
        
        /// <summary>
        /// FigureEliteObject uses the same hidden accessor pair as EliteObject.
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
