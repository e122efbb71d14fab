/*
 * Hidden IUnknown-only interface with Create and IsAlive, where IsAlive returns an int rather than
 * a bool. Calls go through vtable slots in the declared order.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[Guid("CF8470D1-5AC1-4CE7-84DF-B7835F1D7E43"), 
	ComImport,
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	public interface ICaptureImage
	{
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		void Create();
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		int IsAlive();
	}
}
