/*
 * Declares an IUnknown-based COM interface whose single hidden Get method returns a BSTR marshaled
 * as a .NET string.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("3A12A290-B4D7-11D4-B841-00105ACCAC8E")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IModuleVersion
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    string Get();
}
