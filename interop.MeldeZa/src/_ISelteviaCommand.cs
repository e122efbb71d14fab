/*
 * Declares a hidden dual COM interface for a command. One call runs the command with no arguments,
 * and the others return ints or BSTR strings that describe how the command is shown in menus,
 * toolbars and ribbon groups. DispIds run consecutively from 0x60020000 to 0x6002000e, one per
 * member in declaration order.
 */
namespace interop.MeldeZa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// As with the entity interfaces, vtable slots follow member order, so members must not be
    /// reordered.
    /// </summary>
    [ComImport, Guid("A5AD9FD2-B3E2-11D4-B7AD-00105ACCAE9F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _ISelteviaCommand
    {
        /// <summary>
        /// Execute takes nothing and returns nothing, so a failure shows up only as a COMException
        /// raised from the failing HRESULT.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        void Execute();
        /// <summary>
        /// Enable, IsBelongToDoc, ShowInMenu and ShowInToolbar return ints rather than bools, so
        /// callers test the value themselves.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        int Enable();
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTooltip();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDescription();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPrompt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMenuPath();
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetToolbarName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        int IsBelongToDoc([In] ECommandCategory iType);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCategoryName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCommandName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        int ShowInMenu();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        int ShowInToolbar();
        /// <summary>
        /// ConnectEliteCommand passes the address of the caller's int, marshalled by reference as
        /// an in parameter.
        /// </summary>
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectEliteCommand([In] ref int iCommand);
        /// <summary>
        /// The ribbon names come last, at 0x6002000d and 0x6002000e, after the menu and toolbar
        /// calls.
        /// </summary>
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRibbonTabName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRibbonGroupName();
    }
}
