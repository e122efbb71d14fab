namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// Members take implicit values starting at 0, from Part up to UserControlPane at 4, so their order
/// fixes each value.
/// </summary>
public enum ApplicationMode
{
   Part,
   Assembly,
   NC,
   Drafting,
   UserControlPane
}
