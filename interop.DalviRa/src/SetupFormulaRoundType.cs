/*
 * Four formula rounding modes, numbered 0 to 3. A zero or default value selects
 * cmSetupFormulaByResult.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public enum SetupFormulaRoundType {
        
        cmSetupFormulaByResult = 0,
        
        cmSetupFormulaRoundByIncrement = 1,
        
        cmSetupFormulaRoundByList = 2,
        
        cmSetupFormulaRoundByRange = 3,
    }
}
