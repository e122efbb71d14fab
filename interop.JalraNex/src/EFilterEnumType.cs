/*
 * Numbers filter kinds 0 to 10: color, style and width filters, entity type, set and list filters,
 * the logical combinators cmFilterAnd, cmFilterOr and cmFilterNot, then wire body and point.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Filter types.
    /// </summary>
    public enum EFilterEnumType
    {
        cmFilterColor = 0,
        cmFilterStyle = 1,
        cmFilterWidth = 2,
        cmFilterEntityType = 3,
        cmFilterSet = 4,
        cmFilterEntityList = 5,
        cmFilterAnd = 6,
        cmFilterOr = 7,
        cmFilterNot = 8,
        cmFilterWireBody = 9,
        cmFilterPoint = 10,
    }
}
