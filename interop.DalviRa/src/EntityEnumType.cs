/*
 * Entity kinds starting at cmEntityNotDefined = 1, so cmPolyLine is 21 and cmTotalNum is 22.
 */
namespace interop.DalviRa;

public enum EntityEnumType
{
	cmEntityNotDefined = 1,
	cmBody,
	cmFace,
	cmEdge,
	cmVertex,
	cmLoop,
	cmPlane,
	cmAxis,
	cmUcs,
	cmPoint,
	cmInstance,
	cmProcedure,
	cmNoDisplayEnt,
	cmDefaultEntity,
	cmPointData,
	cmDraftingSheet,
	cmDraftingView,
	cmDraftingText,
	cmCoedge,
	cmStlEntity,
	cmPolyLine,
	cmTotalNum
}
