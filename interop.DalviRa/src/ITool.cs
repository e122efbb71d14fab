/*
 * COM interface whose two callbacks fire when a tool is pushed, which passes a helper object, and
 * when it is popped.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("24E46D84-F4E8-11D4-B7C4-00105ACCAE9F")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport()]
public interface ITool
{
    /// <summary>
    /// The helper is marshaled as a VARIANT.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnToolPushed([In, MarshalAs(UnmanagedType.Struct)] object iToolHelper);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void OnToolPoped();
}
