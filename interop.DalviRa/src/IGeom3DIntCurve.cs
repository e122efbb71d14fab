/*
 * Reads two flags of a native curve object, IsRational and IsReversed, as raw ints passed through
 * unconverted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("EE2D0BE5-CF5E-11D4-B850-00105ACCAC8E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IGeom3DIntCurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsRational();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsReversed();
	}
}
