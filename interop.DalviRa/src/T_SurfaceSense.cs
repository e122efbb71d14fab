/*
 * Surface sense values, where 1 is reversed and 2 is forward.
 */
namespace interop.DalviRa {
    public enum T_SurfaceSense {
        
        cmReversed = 1,
        
        cmForward = 2,
    }
}
