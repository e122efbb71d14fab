/*
 * Declares an IUnknown-based COM interface whose Generate turns an ELMType into BSTR text, plus a
 * hidden GetLMText that fetches text by integer index.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("38B63A91-39F9-11D4-B803-0050042405D1")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ILmGenerator
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string Generate([In] ELMType iType);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetLMText([In] int iIndex);
}
