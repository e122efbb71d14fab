/*
 * Gives managed code a native document to close, save, export as an image, mark as changed and
 * query for its descriptive values. Calls go straight through the vtable, whose slot order is the
 * declaration order with each property getter counted at its place. Inserting or moving a member
 * therefore shifts every later call to a different native function. ComConversionLoss marks that
 * the type library held information this interface could not express exactly.
 */
namespace interop.MeldeZa
{
    [System.Runtime.InteropServices.Guid("BD5BA041-030B-11D4-B7EC-00105ACCAC8E")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComConversionLoss]
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface ISelteviaDocument
    {
        /// <summary>
        /// Hidden from type-library browsers. It passes the address of the caller's int, so the
        /// native side sees a pointer, not a managed object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void ConnectEliteDoc([System.Runtime.InteropServices.In] ref int iDocument);

        /// <summary>
        /// iSave crosses as a 32-bit int with no bool conversion, so the exact value passed is the
        /// value native code tests.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Close([System.Runtime.InteropServices.In] int iSave);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save();

        /// <summary>
        /// Each getter-only property takes one vtable slot at this position. The DispId matters
        /// only to late-bound callers, not to these IUnknown vtable calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678275)]
        string Title
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678276)]
        DocumentEnumType Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678277)]
        DocumentEnumUnit Unit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a pointer-sized nint and is hidden. Managed code can hold or pass the value on,
        /// but can read through it only with unsafe code or Marshal helpers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678278)]
        nint Document
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678279)]
        int Version
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678280)]
        string PID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// iPId is sent as a BSTR allocated for the duration of the call, and a null string becomes
        /// a null BSTR. The int result is computed entirely on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ComparePIDs([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iPId);

        /// <summary>
        /// Like GetSelectedPoints, this getter unpacks a VARIANT into an object. Its runtime type
        /// depends on what native code stores, so check it before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678282)]
        object SetsOfDoc
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }

        [System.Runtime.InteropServices.DispId(1610678283)]
        string Description
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetPath();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveAs([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iPath);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SavePicture([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iPath);

        /// <summary>
        /// The result is a raw IUnknown wrapped as object. Casting it to a COM interface makes the
        /// runtime call QueryInterface, and the cast throws InvalidCastException if that interface
        /// is unsupported.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetDisplaySettings();

        /// <summary>
        /// iWhiteBackground is passed as an int flag and iImageQuality as a double, both by value
        /// and exactly as given. Neither is range-checked on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SavePicture2([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string iPath, [System.Runtime.InteropServices.In] int iWhiteBackground, [System.Runtime.InteropServices.In] double iImageQuality);

        /// <summary>
        /// MakeDirty takes no arguments and returns nothing; its effect is visible only through
        /// later native state such as IsModified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MakeDirty();

        /// <summary>
        /// Unlike the int flags elsewhere in this interface, this bool return uses default COM
        /// marshaling. The native method therefore returns a VARIANT_BOOL, which is converted to
        /// true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsModified();
    }
}
