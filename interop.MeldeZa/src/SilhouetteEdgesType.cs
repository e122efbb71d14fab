/*
 * Chooses which faces get silhouette edges: none, cylindrical faces only, or all faces.
 */
namespace interop.MeldeZa;


public enum SilhouetteEdgesType
{
    cmDontShow = 0,
    cmCylFacesOnly = 1,
    cmAllFaces = 2
}
