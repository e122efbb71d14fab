/*
 * Declares an IUnknown-based COM interface for localized text: strings by id, menu strings by menu
 * id and sub-item id, and LoadUserLibrary, which takes a BSTR and returns an int.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("589C496F-0412-4160-BC4E-FC12D7B4C241")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface ILocalizationService
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetString([In] int iId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    int LoadUserLibrary([In][MarshalAs(UnmanagedType.BStr)] string oString);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetMenuItemString([In] int iMenuId, [In] int iMenuSubItemId);
}
