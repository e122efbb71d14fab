/*
 * Wraps a native COM set-folder object for .NET code. Creating a SetFolderClass, or a SetFolder,
 * whose CoClass attribute names this class, makes COM build the object from the class Guid. Every
 * extern member then forwards its call to that object through the runtime callable wrapper. Set
 * arguments travel as interface pointers and list results as VARIANTs. The public members serve
 * calls made on the class and its interfaces, while the explicit _ISetFolder members, including
 * the Show and Name properties, are reached only through a cast to _ISetFolder.
 */
namespace interop.DalviRa {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid lets new SetFolderClass() create the native object, and FCanCreate
    /// marks it creatable. ClassInterfaceType.None exposes no class interface of its own, so
    /// callers work through the listed interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("81CBF59B-A6C3-47E2-A0EF-E7B3E7C7C8FC")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class SetFolderClass : ISetFolder, SetFolder, IEntityQuery, _ISetFolder {
        
        /// <summary>
        /// aSet is marshaled as an interface pointer, so it must be an object the marshaler can
        /// hand to native code as a Set. A null argument goes across as a null pointer, and the
        /// native side decides what that means.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AddSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Set aSet);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void RemoveSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Set aSet);
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT, which is unpacked into a .NET
        /// object. Its runtime type is whatever native code stored, so check it before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Children();
        
        /// <summary>
        /// The native int comes back as it is, with no conversion to bool on this side, so callers
        /// must interpret the value themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Contains([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Set aSet);
        
        /// <summary>
        /// Select takes no parameters, so its result can depend only on state held by the native
        /// object. That result is wrapped as an ISelteviaEntityList interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern ISelteviaEntityList Select();
        
        /// <summary>
        /// The filter is passed as an interface pointer and is kept only on the native side.
        /// GetFilter reads with no arguments and returns the same interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IEntityFilter iFilter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEntityFilter GetFilter();
        
        /// <summary>
        /// iType crosses as its enum integer value. The IEntityFilter that comes back has the type
        /// that SetFilter accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IEntityFilter CreateFilter([System.Runtime.InteropServices.InAttribute()] EFilterEnumType iType);
        
        /// <summary>
        /// This explicit implementation is reachable only through a _ISetFolder reference, while
        /// the public AddSet above handles calls made on the class. Both forward to native code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void _ISetFolder.AddSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Set aSet);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void _ISetFolder.RemoveSet([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Set aSet);
        
        /// <summary>
        /// Each get and each set is a separate native call, and nothing is cached on the managed
        /// side.
        /// </summary>
        extern int _ISetFolder.Show {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// The value is marshaled as a BSTR in both directions, so every access converts between a
        /// .NET string and a native BSTR.
        /// </summary>
        extern string _ISetFolder.Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// This returns the same kind of VARIANT as the public Children, for callers that hold a
        /// _ISetFolder reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object _ISetFolder.Children();
        
        /// <summary>
        /// The int result is passed through unchanged, as in the public Contains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _ISetFolder.Contains([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Set aSet);
    }
}
