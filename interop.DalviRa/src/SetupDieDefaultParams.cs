/*
 * Lists fifteen die setup parameters, numbered 0 to 14 without gaps. Native code receives these
 * integers, so reordering or renumbering the members changes which parameter it sees.
 * default(SetupDieDefaultParams) is cmDieThickness, because that member is 0.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public enum SetupDieDefaultParams {
        
        cmDieThickness = 0,
        
        cmDieProgression = 1,
        
        cmDieStripWidth = 2,
        
        cmDieStripLength = 3,
        
        cmDieStripHeightUpper = 4,
        
        cmDieStripHeightLower = 5,
        
        cmDieThroughDepth = 6,
        
        cmDieMatrixesOffset = 7,
        
        cmDieStripperPlateOffset = 8,
        
        cmDieShoesOffset = 9,
        
        cmDieBackingPlatesOffset = 10,
        
        cmDiePlatesOffset = 11,
        
        cmStripperBackingPlatesOffset = 12,
        
        cmPunchBackingPlatesOffset = 13,
        
        cmPunchPlatesOffset = 14,
    }
}
