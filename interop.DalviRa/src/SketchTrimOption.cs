/*
 * Trim switch as an integer: off is 0 and on is 1.
 */
namespace interop.DalviRa {
    public enum SketchTrimOption {
        
        cmSketchTrimOff = 0,
        
        cmSketchTrimOn = 1,
    }
}
