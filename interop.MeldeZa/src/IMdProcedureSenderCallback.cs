/*
 * Declares an IUnknown-based COM callback interface with two argument-less notifications,
 * UpdateEdit and EndEdit, which a managed class may implement.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("4B910822-EF16-4A1E-A83E-C29D4CDAD1BA")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMdProcedureSenderCallback
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void UpdateEdit();

    [MethodImpl(MethodImplOptions.InternalCall)]
    void EndEdit();
}
