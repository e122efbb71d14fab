/*
 * Declares an IUnknown-based COM interface with one hidden method, Get, whose BSTR result the
 * marshaller turns into a managed string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("3A12A290-B4D7-11D4-B841-00105ACCAC8E")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IModuleVersion
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		string Get();
	}
}
