/*
 * Four spline flags, for handedness, planarity and rationality in U and in V, each a raw int; V is
 * declared before U, and that order must match the native slots.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("EE2D0BF1-CF5E-11D4-B850-00105ACCAC8E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeom3DSpline
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsLeftHanded();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsPlanar();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsRationalV();

		[MethodImpl(MethodImplOptions.InternalCall)]
		int IsRationalU();
	}
}
