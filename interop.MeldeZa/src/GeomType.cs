/*
 * Three geometry kinds valued 0, 1 and 2 for point, curve and surface.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    public enum GeomType {
        
        cmGeomPoint = 0,
        
        cmGeomCurve = 1,
        
        cmGeomSurface = 2,
    }
}
