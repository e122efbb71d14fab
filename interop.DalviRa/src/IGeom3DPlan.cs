/*
 * Exposes a single flag, IsReverseV, of the object behind IGeom3DPlan, returned as a raw int from
 * the native call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("EE2D0BE9-CF5E-11D4-B850-00105ACCAC8E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeom3DPlan
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsReverseV();
	}
}
