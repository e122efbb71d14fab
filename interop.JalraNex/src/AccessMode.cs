namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Determines user access right towards entity object. 
    /// </summary>
    public enum AccessMode
    {
        cmAccessModeRead = 0,
        cmAccessModeWrite = 1,
        cmAccessModeNo = 2,
    }
}
