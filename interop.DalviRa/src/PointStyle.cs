/*
 * Lists point marker styles with implicit values from cmCrossPoint = 0 through cmDsFilledCircle =
 * 9.
 */
namespace interop.DalviRa
{
	public enum PointStyle
	{
		cmCrossPoint,
		cmCloseCrossPoint,
		cmPlusPoint,
		cmSquarePoint,
		cmDaltonPoint,
		cmHexagonPoint,
		cmDsCircle,
		cmDs2Circles,
		cmDsSplitedEllipse,
		cmDsFilledCircle
	}
}
