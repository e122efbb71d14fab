/*
 * Names the kinds of entity, numbered 1 to 22 in the order declared. No member has the value 0, so
 * a default EntityEnumType is not a named kind. Casting any other integer to this enum succeeds
 * without a check.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Entity type.
    /// </summary>
    public enum EntityEnumType
    {
        cmEntityNotDefined = 1,
        cmBody = 2,
        cmFace = 3,
        cmEdge = 4,
        cmVertex = 5,
        cmLoop = 6,
        cmPlane = 7,
        cmAxis = 8,
        cmUcs = 9,
        cmPoint = 10,
        cmInstance = 11,
        cmProcedure = 12,
        cmNoDisplayEnt = 13,
        cmDefaultEntity = 14,
        cmPointData = 15,
        cmDraftingSheet = 16,
        cmDraftingView = 17,
        cmDraftingText = 18,
        cmCoedge = 19,
        cmStlEntity = 20,
        cmPolyLine = 21,
        cmTotalNum = 22,
    }
}
