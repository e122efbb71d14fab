using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Dispatch interface that the coclass implements explicitly beside its default interface.
/// </summary>
[Guid("3532BA80-A4C4-43A0-81B6-9EFA1C201847")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IGeom3DBody
{

}
