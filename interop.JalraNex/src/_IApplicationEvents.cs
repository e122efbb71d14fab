/*
 * Dispatch-only COM event interface that the host calls back into. OnReady uses DispId 1 and
 * OnClose uses DispId 2, and neither passes any arguments.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

[Guid("44E2DCBB-F4FA-11D3-B77C-00105ACCAE9F")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IApplicationEvents
{
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnReady();

	[DispId(2)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnClose();
}
