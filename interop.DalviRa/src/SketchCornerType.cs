/*
 * Two corner kinds, radius and chamfer, numbered 0 and 1.
 */
namespace interop.DalviRa {
    public enum SketchCornerType {
        
        cmSketchRadiusCorner = 0,
        
        cmSketchChamferCorner = 1,
    }
}
