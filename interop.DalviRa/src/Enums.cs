/*
 * Numeric codes that cross the interop boundary for geometry kinds, surface kinds and guide bar
 * button roles.
 */
namespace interop.DalviRa
{
	public enum GeomType
	{
		cmGeomPoint = 0,
		cmGeomCurve = 1,
		cmGeomSurface = 2
	}

	public enum GeomSurfaceType
	{
		cmGeomSurfPlane = 0,
		cmGeomSurfSphere = 1,
		cmGeomSurfCone = 2,
		cmGeomSurfTorus = 3,
		cmGeomSurfSpline = 4
	}

	public enum GuideBarBtnType
	{
		cmGBFather = 1,
		cmGBChild = 2
	}
}
