/*
 * Numbers the attribute groups 0 to 15 without gaps.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Attribute groups.
    /// </summary>
    public enum AttributeEnumType
    {
        cmAttColor = 0,
        cmAttStyle = 1,
        cmAttWidth = 2,
        cmAttVisibility = 3,
        cmAttBlankLevel = 4,
        cmAttDouble = 5,
        cmAttDoubleSaveable = 6,
        cmAttInteger = 7,
        cmAttIntegerSaveable = 8,
        cmAttString = 9,
        cmAttAxis = 10,
        cmAttStrList = 11,
        cmAttDispCurve = 12,
        cmAttQuickSplit = 13,
        /// <summary>
        /// cmAttNone is 14, not 0, so an unset AttributeEnumType equals cmAttColor rather than
        /// cmAttNone.
        /// </summary>
        cmAttNone = 14,
        cmAttBlankPoint = 15
    }
}
