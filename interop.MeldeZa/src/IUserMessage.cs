/*
 * Declares a COM interface with a single method that passes a prompt string, marshalled as a BSTR,
 * to the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [Guid("67C2974C-370D-4D0C-96AF-8F2316387D74")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IUserMessage
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPrompt([In, MarshalAs(UnmanagedType.BStr)] string iPrompt);
    }
}
