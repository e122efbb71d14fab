/*
 * Sketch solve states, with -1 meaning error and 0 meaning undefined.
 */
namespace interop.DalviRa {
    public enum SketchStatus {
        
        cmSkError = -1,
        
        cmSkUndefined = 0,
        
        cmSkFullyDefined = 1,
        
        cmSkOverDefined = 2,
        
        cmSkNotConsistent = 3,
    }
}
