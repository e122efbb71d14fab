/*
 * Lists thirteen mold setup parameters, numbered 0 to 12 without gaps. cmMoldShrinkage is 0 and
 * therefore the default. Renumbering any member changes what native code receives.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    public enum SetupMoldDefaultParams {
        
        cmMoldShrinkage = 0,
        
        cmMoldMaxX = 1,
        
        cmMoldMinX = 2,
        
        cmMoldMaxY = 3,
        
        cmMoldMinY = 4,
        
        cmMoldMaxZ = 5,
        
        cmMoldMinZ = 6,
        
        cmMoldMaxDeltaX = 7,
        
        cmMoldMinDeltaX = 8,
        
        cmMoldMaxDeltaY = 9,
        
        cmMoldMinDeltaY = 10,
        
        cmMoldMaxDeltaZ = 11,
        
        cmMoldMinDeltaZ = 12,
    }
}
