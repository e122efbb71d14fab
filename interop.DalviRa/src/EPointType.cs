/*
 * Point kinds with a COM Guid, numbered from cmPtStart = 1 onward, so cmPtPointTotalNum is 17.
 */
using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("9A9206CB-42B0-4ACC-9D96-BF579FE2B284")]
public enum EPointType
{
	cmPtStart = 1,
	cmPtEnd,
	cmPtMid,
	cmPtCenter,
	cmPtClose,
	cmPtScreen,
	cmPtIntersc,
	cmPtQuadrant,
	cmPtPierce,
	cmPtPoint,
	cmPtKeyIn,
	cmPtDelta,
	cmPtTpNode,
	cmPtUcsOrg,
	cmPtSection,
	cmPtClose2Face,
	cmPtPointTotalNum
}
