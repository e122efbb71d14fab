/*
 * Three sketch modes with the fixed values 0, 1 and 2.
 */
namespace interop.DalviRa {
    public enum SketchMode {
        
        cmSkRegularMode = 0,
        
        cmSkSequenceMode = 1,
        
        cmSkAutoSolveMode = 2,
    }
}
