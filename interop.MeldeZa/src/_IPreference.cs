/*
 * Reads a preference over COM as an int or as a BSTR string through an out parameter. The bool
 * result marshals as VARIANT_BOOL, and a failing HRESULT throws instead of returning false.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[Guid("4A4A4AA3-31EB-44F4-BBE8-29DEADA05E9E")]
public interface _IPreference
{
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool GetValue(out int oValue);

    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
    bool GetStringValue([MarshalAs(UnmanagedType.BStr)] [Out] out string oStrValue);
}
