/*
 * Declares a COM callback interface for input events. Mouse events carry a MouseEventType and an
 * x/y position, and keyboard events carry a character code, a repeat count and flags. OnSetCursor
 * returns an OLE IPicture for a position, and OnBlockPop returns an int.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [Guid("AFA33411-F4F5-11D4-B7C4-00105ACCAE9F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IToolEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseEvent([In] MouseEventType iType, [In] int iXPos, [In] int iYPos);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKeyboardEvent([In] int iChar, [In] int iRepCnt, [In] int iFlags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.IPicture OnSetCursor([In] int iXPos, [In] int iYPos);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int OnBlockPop();
    }
}
