/*
 * Declares an IUnknown-based COM interface that pairs int type keys with ServicesCreateInstance
 * objects and returns created instances as plain IUnknown references. Because it is not a dispatch
 * interface, each call binds by vtable position. The five methods must therefore stay in this
 * declaration order to keep matching the native interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// No TypeLibType flags here, unlike its neighbors; all members are hidden from automation.
/// </summary>
[System.Runtime.InteropServices.Guid("02D517C0-0FA9-11D4-B77F-00105ACCAE9F")]
[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
[System.Runtime.InteropServices.ComImport]
public interface ICreateInstance
{
    /// <summary>
    /// Registers an instance under an int type key; the same key is used by CreateInstance and
    /// Remove.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    void Add([System.Runtime.InteropServices.In] int iType, [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ServicesCreateInstance iInstance);

    /// <summary>
    /// The result is marshalled as a bare IUnknown, so the caller must cast it, which triggers
    /// QueryInterface, to the interface expected for that type key.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
    object CreateInstance([System.Runtime.InteropServices.In] int iType);

    /// <summary>
    /// Takes only the int key and returns nothing, so a caller cannot tell from this signature
    /// whether the key was present.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    void Remove([System.Runtime.InteropServices.In] int iType);

    /// <summary>
    /// Takes a ServicesCreateInstance without any int key, unlike Add, so this object is passed on
    /// its own rather than paired with an iType value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    void Register([System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ServicesCreateInstance iMaster);

    /// <summary>
    /// After Free, stored instances should not be used again.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    void Free();
}
