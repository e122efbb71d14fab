/*
 * Declares a dispatch-only event interface whose one notification, OnPressed, arrives through
 * IDispatch under id 1, plus a parameterless delegate hidden from COM.
 */
namespace interop.DalviRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("BCC9922A-018C-4E49-B492-3F75AF921171")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IGuideBarButtonEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPressed();
    }

    [ComVisible(false)]
    public delegate void _IGuideBarButtonEvents_OnPressedEventHandler();
}
