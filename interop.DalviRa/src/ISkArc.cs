/*
 * Declares an IUnknown-based COM interface for an arc that returns its center, start and end
 * points as SkPoint interface pointers, each from its own parameterless method. The order of
 * declaration fixes each method's vtable slot, so the methods must not be reordered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("4BF54B30-BEE0-11D4-811D-00105A72D215")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISkArc
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		SkPoint GetCenterPoint();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		SkPoint GetStartPoint();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		SkPoint GetEndPoint();
	}
}
