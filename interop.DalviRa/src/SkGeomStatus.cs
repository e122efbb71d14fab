/*
 * Lists ten named geometry status values, numbered zero through nine in declaration order.
 */
namespace interop.DalviRa
{
	public enum SkGeomStatus
	{
		cmSkGeom,
		cmSkConstr,
		cmSkHelp,
		cmSkSymetry,
		cmSkOnExternal,
		cmSkConvEdge,
		cmSkForPeriodicU,
		cmSkForPeriodicV,
		cmSkSingularLine,
		cmSkAutoReference
	}
}
