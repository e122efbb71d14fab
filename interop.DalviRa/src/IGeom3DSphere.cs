/*
 * Exposes a single flag, IsReverseV, of a native sphere object, returned as a raw int with no bool
 * conversion.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("EE2D0BEB-CF5E-11D4-B850-00105ACCAC8E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeom3DSphere
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsReverseV();
	}
}
