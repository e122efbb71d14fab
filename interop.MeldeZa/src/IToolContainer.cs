/*
 * Declares a COM interface that pushes and pops Tool objects, reports the top tool level as an
 * int, and offers a pick variant of push that also takes two IEntityFilter pointers and an int.
 * Each Tool parameter is named ITool, and callers passing arguments by name must use that
 * spelling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [Guid("2234AAD2-B65C-11D4-B7AD-00105ACCAE9F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IToolContainer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PushTool([In, MarshalAs(UnmanagedType.Interface)] Tool ITool);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PopTool([In, MarshalAs(UnmanagedType.Interface)] Tool ITool);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetTopToolLevel();

        /// <summary>
        /// The iEnablePoints argument is an int rather than a bool, so how it is read is up to the
        /// native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PushPickTool([In, MarshalAs(UnmanagedType.Interface)] Tool ITool, [In, MarshalAs(UnmanagedType.Interface)] IEntityFilter iActiveFilter, [In, MarshalAs(UnmanagedType.Interface)] IEntityFilter iEnableFilter, [In] int iEnablePoints);
    }
}
