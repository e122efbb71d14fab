/*
 * Gives each sketch constraint kind a fixed integer. The kinds run from 0 to 23 without gaps, and
 * -1 is kept for an undefined constraint. Code that stores or compares the raw integers depends on
 * these exact values.
 */
namespace interop.DalviRa {
    public enum SketchConstraintType {
        
        /// <summary>
        /// This is the only negative member, so it falls outside the 0 to 23 range of all the
        /// others.
        /// </summary>
        cmSketchUndefinedConstr = -1,
        
        cmSketchCoincidentPoint = 0,
        
        cmSketchCoincidentPointC = 1,
        
        cmSketchTangent = 2,
        
        cmSketchConcentric = 3,
        
        cmSketchEqualRadius = 4,
        
        cmSketchIdentical = 5,
        
        cmSketchEqualDistance = 6,
        
        cmSketchHorizontal = 7,
        
        cmSketchVertical = 8,
        
        cmSketchCoincidentCurve = 9,
        
        cmSketchSameX = 10,
        
        cmSketchSameY = 11,
        
        cmSketchParallel = 12,
        
        cmSketchPerpendicular = 13,
        
        cmSketchMidpoint = 14,
        
        cmSketchSymmetric = 15,
        
        cmSketchDependence = 16,
        
        cmSketchDistance = 17,
        
        cmSketchAngle = 18,
        
        cmSketchRadius = 19,
        
        cmSketchEnd = 20,
        
        cmSketchCenter = 21,
        
        cmSketchUCS = 22,
        
        cmSketcherPatternDIM = 23,
    }
}
