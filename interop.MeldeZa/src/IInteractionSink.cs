/*
 * Declares an IUnknown-based COM interface for creating, looking up by short id, removing and
 * listing interactions. Callers bind by vtable slot, so the method order below fixes the layout
 * and must not change.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("7BFE853C-A775-4FC7-8134-9FF53D4CA374")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IInteractionSink
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IInteraction CreateInteraction([In] InteractionType iType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    void RemoveInteraction([In][MarshalAs(UnmanagedType.Interface)] IInteraction IInteraction);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    IInteraction GetInteraction([In] short iId);

    /// <summary>
    /// The active set comes back as a VARIANT, so callers must cast the object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object GetActiveInteractions();
}
