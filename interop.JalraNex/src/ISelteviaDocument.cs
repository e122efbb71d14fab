/*
 * Declares an IUnknown-based COM interface for an open document. It exposes the title, type, unit,
 * version, path and description, and calls that save the document, save it elsewhere, write a
 * picture of it, close it and track unsaved changes. Calls go through the vtable in declaration
 * order, so the DispId values do not choose the slots. A failing HRESULT from any call surfaces as
 * an exception.
 */
namespace interop.JalraNex;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


/// <summary>
/// ConnectEliteDoc takes vtable slot 3, Close slot 4 and Save slot 5; adding or moving a member
/// shifts every slot after it.
/// </summary>
[Guid("BD5BA041-030B-11D4-B7EC-00105ACCAC8E")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[ComConversionLoss()]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport()]
public interface ISelteviaDocument
{
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectEliteDoc([In] ref int iDocument);

        /// <summary>
        /// iSave is marshaled as a 32-bit int rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close([In] int iSave);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();

        [DispId(0x60020003)]
        string Title { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60020004)]
        DocumentEnumType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020005)]
        DocumentEnumUnit Unit { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020006)]
        nint Document { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] get; }

        [DispId(0x60020007)]
        int Version { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x60020008)]
        string PID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ComparePIDs([In] [MarshalAs(UnmanagedType.BStr)] string iPId);

        /// <summary>
        /// SetsOfDoc arrives as a VARIANT converted to object; its .NET type depends on what the
        /// document returns.
        /// </summary>
        [DispId(0x6002000A)]
        object SetsOfDoc { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(0x6002000B)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPath();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In] [MarshalAs(UnmanagedType.BStr)] string iPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SavePicture([In] [MarshalAs(UnmanagedType.BStr)] string iPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetDisplaySettings();
        
        /// <summary>
        /// iWhiteBackground is an int like the flag in Close, and the image quality is passed as a
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SavePicture2([In] [MarshalAs(UnmanagedType.BStr)] string iPath, [In] int iWhiteBackground, [In] double iImageQuality);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeDirty();
        
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface is marshaled as a two-byte VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsModified();

}
