/*
 * Hidden IUnknown-only interface carrying OnOkPressed and OnCancelPressed, neither with arguments
 * or results. As a vtable interface, the two methods must stay in this order.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[Guid("5ADA4596-C6BC-457B-966C-EB7C7EC87707"), 
	ComImport,
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	public interface ICaptureImageEventsDelegator 
	{
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		void OnOkPressed();
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		void OnCancelPressed();
	}
}
