/*
 * Two access modes valued 0 and 1, tagged with a Guid for COM.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("4E8BD489-3401-4724-9E1D-CFF51610E693")]
    public enum HookAccessMode {
        
        cmACCESS_RO = 0,
        
        cmACCESS_RW = 1,
    }
}
