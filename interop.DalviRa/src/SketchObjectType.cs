/*
 * Numbers the sketch object kinds from 0 to 12 without gaps. The origin point and both axes come
 * first, then the curves, then the point, constraint, dimension and slot kinds.
 */
namespace interop.DalviRa {
    public enum SketchObjectType {
        
        cmSketchOriginPoint = 0,
        
        cmSketchX_Axis = 1,
        
        cmSketchY_Axis = 2,
        
        cmSketchLine = 3,
        
        cmSketchArc = 4,
        
        cmSketchEllipse = 5,
        
        cmSketchSpline = 6,
        
        cmSketchPoint = 7,
        
        cmSketchConstraint = 8,
        
        cmSketchLinearDim = 9,
        
        cmSketchRadialDim = 10,
        
        cmSketchAngularDim = 11,
        
        cmSketchSlot = 12,
    }
}
