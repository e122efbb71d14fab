/*
 * Edge convexity values numbered implicitly from 0 (cmUndefined) to 9 (cmConvexityUnset).
 */
namespace interop.DalviRa;

public enum EdgeConvexityType
{
	cmUndefined,
	cmConvex,
	cmConcave,
	cmConvexSmooth,
	cmConcaveSmooth,
	cmSmoothEdgeConvexity,
	cmConvexCusp,
	cmConcaveCusp,
	cmCusp,
	cmConvexityUnset
}
