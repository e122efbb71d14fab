/*
 * Names point, curve and surface geometry. Numbering starts at 0, so a default GeomType is
 * cmGeomPoint.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Geometry type.
    /// </summary>
    public enum GeomType
    {
        cmGeomPoint = 0,
        cmGeomCurve = 1,
        cmGeomSurface = 2,
    }
}
