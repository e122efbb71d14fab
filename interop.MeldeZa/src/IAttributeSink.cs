/*
 * IUnknown-based interface for a holder of attributes: Attach and Detach hand IAttribute objects
 * to it, GetAttribute looks one up by type and name, and GetAttributes returns the set as a
 * VARIANT.
 */
namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [Guid("41D561E9-4519-11D4-B80F-006008719C4A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IAttributeSink {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Attach([In()] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Detach([In()] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttribute GetAttribute([In()] AttributeEnumType iType, [In()] [MarshalAs(UnmanagedType.BStr)] string iName);

        /// <summary>
        /// The VARIANT arrives as a plain object, so the caller must check its runtime type before
        /// use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttributes();
    }
}
