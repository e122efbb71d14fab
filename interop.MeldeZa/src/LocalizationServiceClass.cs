/*
 * Declares the creatable COM class behind LocalizationService. Its methods look up a string by
 * integer id, load a user library named by a BSTR and return an int, and fetch a menu item string
 * by menu and sub-item id. The members are extern with no body, so every call is forwarded to the
 * COM object. The public virtual methods serve the class and ILocalizationService, and the
 * explicit implementations serve _ILocalizationService.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [Guid("66639A8A-31DC-4F5D-AD68-59AA14982411")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class LocalizationServiceClass : ILocalizationService, LocalizationService, _ILocalizationService
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetString([In] int iId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LoadUserLibrary([In, MarshalAs(UnmanagedType.BStr)] string oString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMenuItemString([In] int iMenuId, [In] int iMenuSubItemId);

        /// <summary>
        /// These explicit implementations are reachable only through a _ILocalizationService
        /// reference. They give that interface its own bindings for the same three calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string _ILocalizationService.GetString([In] int iId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _ILocalizationService.LoadUserLibrary([In, MarshalAs(UnmanagedType.BStr)] string oString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string _ILocalizationService.GetMenuItemString([In] int iMenuId, [In] int iMenuSubItemId);
    }
}
