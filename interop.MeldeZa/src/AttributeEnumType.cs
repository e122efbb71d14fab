/*
 * Sixteen attribute kinds valued 0 to 15 in declaration order, passed as iType to Create and
 * GetAttribute; cmAttNone is 14, so it is not the last value.
 */
namespace interop.MeldeZa
{
    public enum AttributeEnumType
    {
        cmAttColor,
        cmAttStyle,
        cmAttWidth,
        cmAttVisibility,
        cmAttBlankLevel,
        cmAttDouble,
        cmAttDoubleSaveable,
        cmAttInteger,
        cmAttIntegerSaveable,
        cmAttString,
        cmAttAxis,
        cmAttStrList,
        cmAttDispCurve,
        cmAttQuickSplit,
        cmAttNone,
        cmAttBlankPoint
    }
}
