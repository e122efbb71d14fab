/*
 * Declares a dispatch-only event interface whose one notification, OnClose, arrives through
 * IDispatch under id 1, plus a parameterless delegate hidden from COM.
 */
namespace interop.DalviRa
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("30EDEF7B-D919-472A-BF08-2316FF49E32A")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IGuideBarEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnClose();
    }

    [ComVisible(false)]
    public delegate void _IGuideBarEvents_OnCloseEventHandler();
}
