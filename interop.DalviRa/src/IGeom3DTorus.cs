/*
 * Six torus tests, each a raw int rather than a bool: IsReverseV and the shape flags IsApple,
 * IsDoughnut, IsHollow, IsLemon and IsVortex.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("EE2D0BEF-CF5E-11D4-B850-00105ACCAC8E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeom3DTorus
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsReverseV();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsApple();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsDoughnut();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsHollow();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsLemon();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsVortex();
	}
}
