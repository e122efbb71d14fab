namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Values run from 0 for cmAttColor to 15 for cmAttBlankPoint. cmAttNone is 14, not the last
/// member, so inserting or moving any member shifts every number after it.
/// </summary>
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
