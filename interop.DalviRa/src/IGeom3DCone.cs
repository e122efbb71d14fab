/*
 * Cone-specific tests, each returning a raw int from the native object; no bool marshaling is
 * applied, so callers compare against zero themselves.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("EE2D0BED-CF5E-11D4-B850-00105ACCAC8E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeom3DCone
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsReverseU();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsContracting();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsCylinder();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsExpanding();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsHollow();
	}
}
