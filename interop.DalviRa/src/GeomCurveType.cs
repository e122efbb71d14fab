/*
 * Lists four curve kinds, numbered 0 through 3 in declaration order.
 */
namespace interop.DalviRa
{
	public enum GeomCurveType
	{
		cmGeomCurveStraight,
		cmGeomCurveEllipse,
		cmGeomCurveIntCurv,
		cmGeomCurveCompCurv
	}
}
