/*
 * Queries a native 3D body for its volume, projected area and surface area as doubles, and for its
 * center and box as VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("1EEA4D03-AF1A-4071-8128-07B889F9FC29")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeom3DBody
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		double Volume();

		/// <summary>
		/// The VARIANT comes back typed object, so the caller must cast it to whatever the native
		/// side stored.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Center();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Box();

		[MethodImpl(MethodImplOptions.InternalCall)]
		double ProjArea();

		[MethodImpl(MethodImplOptions.InternalCall)]
		double SurfArea();
	}
}
