/*
 * Sketch dimension kinds numbered 0 to 4, with -1 meaning undefined.
 */
namespace interop.DalviRa {
    public enum SketchDimensionType {
        
        cmSketchDimUndef = -1,
        
        cmSketchDimParallel = 0,
        
        cmSketchDimHorVer = 1,
        
        cmSketchDimRadial = 2,
        
        cmSketchDimRadius = 3,
        
        cmSketchDimDiameter = 4,
    }
}
