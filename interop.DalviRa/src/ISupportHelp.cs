/*
 * COM interface that sets and reads a help reference made of two BSTR strings, a file name and a
 * topic.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("B37E8C94-DE1B-4F1D-95B3-A188FB594C31")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport()]
public interface ISupportHelp
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetHelpTopic([In, MarshalAs(UnmanagedType.BStr)] string iFileName, [In, MarshalAs(UnmanagedType.BStr)] string iTopic);

    /// <summary>
    /// Both values come back through out parameters, not through a return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    void GetHelpTopic([MarshalAs(UnmanagedType.BStr)] out string oFileName, [MarshalAs(UnmanagedType.BStr)] out string oTopic);
}
