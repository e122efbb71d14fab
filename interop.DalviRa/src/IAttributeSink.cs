/*
 * IUnknown-only interface that attaches, detaches and looks up Attribute objects. Because it is
 * bound through the vtable, its member order must match the COM interface.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[Guid("41D561E9-4519-11D4-B80F-006008719C4A"), 
	ComImport,
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAttributeSink 
	{
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		void Attach([MarshalAs(UnmanagedType.Interface), In] Attribute IAttribute);

		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		void Detach([MarshalAs(UnmanagedType.Interface), In] Attribute IAttribute);

		/// <summary>
		/// Looks up an attribute by its type and a BSTR name, while GetAttributes returns the
		/// attributes as a single VARIANT object that the caller must unpack.
		/// </summary>
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Attribute GetAttribute([In] AttributeEnumType iType, [MarshalAs(UnmanagedType.BStr), In] string iName);

		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttributes();
	}
}
