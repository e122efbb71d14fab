/*
 * Filter kinds numbered implicitly from 0 through 10.
 */
namespace interop.DalviRa;

public enum EFilterEnumType
{
	cmFilterColor,
	cmFilterStyle,
	cmFilterWidth,
	cmFilterEntityType,
	cmFilterSet,
	cmFilterEntityList,
	cmFilterAnd,
	cmFilterOr,
	cmFilterNot,
	cmFilterWireBody,
	cmFilterPoint
}
