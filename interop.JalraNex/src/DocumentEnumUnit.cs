/*
 * Numbers length units 0 to 4, and cmMillimeter is 0, so it is also the default value.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Document units.
    /// </summary>
    public enum DocumentEnumUnit
    {
        cmMillimeter = 0,
        cmInch = 1,
        cmFeet = 2,
        cmCentimeter = 3,
        cmMeter = 4
    }
}
