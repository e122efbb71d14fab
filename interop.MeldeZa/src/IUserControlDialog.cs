/*
 * Declares a hidden COM interface for a dialog built around a control named by a BSTR. It takes an
 * optional IDataPile pointer, and Create and Close take no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [Guid("403921C2-0686-4819-9C6E-ACB5A812DA46")]
    [TypeLibType((TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation))]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IUserControlDialog
    {
        /// <summary>
        /// The data pile argument is marked Optional, so it may be left out when setting the
        /// control.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetControl([In, MarshalAs(UnmanagedType.BStr)] string iControl, [Optional, MarshalAs(UnmanagedType.Interface)] IDataPile IDataPile);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Create();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
    }
}
