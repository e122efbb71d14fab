/*
 * Dual interface whose single call returns the application as a raw IUnknown object, which callers
 * cast to the interface they need.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[Guid("6FDF43F6-F34A-4029-8E39-A4483343DDE5"), 
	ComImport,
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IApplicationProvider
	{
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[DispId(1), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		object GetApplication();
	}
}
