/*
 * Declares an IUnknown-based COM callback whose single Start method receives a procedure entity
 * and a document as interface pointers.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("F7CF80E4-281B-470D-A38C-95DE7D1C6E7F")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IMdUserDefineProcedureEditCallback
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    void Start([In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iProc, [In][MarshalAs(UnmanagedType.Interface)] ISelteviaDocument iDoc);
}
