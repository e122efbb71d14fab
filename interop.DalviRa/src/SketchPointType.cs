/*
 * Sketch point kinds from 0 to 8, where 0 (cmSkPointNone) means no kind.
 */
namespace interop.DalviRa {
    public enum SketchPointType {
        
        cmSkPointNone = 0,
        
        cmSkPointRegular = 1,
        
        cmSkPointEnd = 2,
        
        cmSkPointCenter = 3,
        
        cmSkPointMid = 4,
        
        cmSkPointInters = 5,
        
        cmSkPointHelp = 6,
        
        cmSkPointAxis = 7,
        
        cmSkPointOrigin = 8,
    }
}
