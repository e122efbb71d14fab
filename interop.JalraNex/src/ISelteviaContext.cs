/*
 * Declares an IUnknown-based COM interface that holds a selection context's active model, which
 * can be read and written, and returns the selected points.
 */
namespace interop.JalraNex;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[Guid("A485C5C4-242C-47FC-9D64-B7CEBF8716D9")]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport()]
public interface ISelteviaContext
{
        [DispId(0x60020000)]
        IModel ActiveModel { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In] [param: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// The result is a VARIANT converted to object, so the caller must check its runtime type
        /// before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetSelectedPoints();
}
