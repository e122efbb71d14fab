/*
 * Names the kinds of point that IPointData.DataType reports, numbered from 1 in the order
 * declared. No member has the value 0, so a default EPointType is not one of the named kinds.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Point identification type.
    /// </summary>
    [Guid("9A9206CB-42B0-4ACC-9D96-BF579FE2B284")]
    public enum EPointType
    {
        cmPtStart = 1,
        cmPtEnd = 2,
        cmPtMid = 3,
        cmPtCenter = 4,
        cmPtClose = 5,
        cmPtScreen = 6,
        cmPtIntersc = 7,
        cmPtQuadrant = 8,
        cmPtPierce = 9,
        cmPtPoint = 10,
        cmPtKeyIn = 11,
        cmPtDelta = 12,
        cmPtTpNode = 13,
        cmPtUcsOrg = 14,
        cmPtSection = 15,
        cmPtClose2Face = 16,
        cmPtPointTotalNum = 17
    }
}
