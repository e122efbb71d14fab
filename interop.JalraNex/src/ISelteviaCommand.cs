/*
 * Declares an IUnknown-based COM interface of two calls, Execute and Enable, the latter returning
 * an int; their vtable slots 3 and 4 follow the declaration order.
 */
namespace interop.JalraNex;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[Guid("5DE1FF24-F263-11D3-B77C-00105ACCAE9F")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport()]
public interface ISelteviaCommand
{
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Enable();
}
