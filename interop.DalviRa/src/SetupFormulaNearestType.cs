/*
 * Three nearest-value modes, numbered 0 to 2. A zero or default value means cmSetupFormulaNearest.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public enum SetupFormulaNearestType {
        
        cmSetupFormulaNearest = 0,
        
        cmSetupFormulaLowerNearest = 1,
        
        cmSetupFormulaUpperNearest = 2,
    }
}
