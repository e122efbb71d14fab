/*
 * Three units numbered 0 to 2. The zero value, and so the default, is cmNonUnit.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public enum SetupValueUnit {
        
        cmNonUnit = 0,
        
        cmMMUnit = 1,
        
        cmInchUnit = 2,
    }
}
