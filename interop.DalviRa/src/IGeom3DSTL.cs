/*
 * Works with the mesh of a native STL object: SaveToMemory and ReleaseFromMemory take the name of
 * a shared memory block as a BSTR, and TriangleVertices returns vertex data as a VARIANT for a
 * given triangle count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("69523EFD-BF83-49A4-A883-3BA24B07AD9A")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeom3DSTL
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveToMemory([In] [MarshalAs(UnmanagedType.BStr)] string iNameOfSharedMemory);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReleaseFromMemory([In] [MarshalAs(UnmanagedType.BStr)] string iNameOfSharedMemory);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object TriangleVertices([In] int iTriangleCount);
	}
}
