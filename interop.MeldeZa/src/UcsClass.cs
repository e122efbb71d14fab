/*
 * Declares the managed face of a creatable COM coclass. Every member is extern with InternalCall,
 * so the runtime forwards each call to the COM object made for the CLSID in the Guid attribute.
 * Arguments and results are marshalled as their MarshalAs attributes say. ClassInterfaceType.None
 * stops the runtime from generating a class interface, so callers reach the object through the six
 * interfaces it lists. The members cover entity identity, hidden raw entity handles, attaching and
 * looking up attributes, and filtered selection. A second set, named with a trailing underscore,
 * repeats the handle and attribute members with the same signatures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7F3AB898-4080-11D4-B80E-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss]
    [ComImport]
    public class UcsClass : IUcs, Ucs, ISelteviaEntity, IAttributeSink, IEntityQuery, _IUcs
    {
        [System.Runtime.InteropServices.DispId(0x60020001)]
        public virtual extern EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Dispatch id 1610743808 is 0x60020000, one below the id on Type. The name arrives as a
        /// BSTR and is converted to a managed string.
        /// </summary>
        [DispId(1610743808)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// The raw entity handle comes back as an untyped IntPtr, and nothing in this class
        /// interprets it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteInternalEntity();

        /// <summary>
        /// [In] ref int passes the address of the caller's int variable, so a field or local must
        /// be supplied rather than a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteInternalEntity([In] ref int oEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteEntity();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteEntity([In] ref int oPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody();

        /// <summary>
        /// The attribute goes across as a COM interface pointer. The parameter shares its name with
        /// its type, IAttribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        /// <summary>
        /// The lookup takes both an attribute kind and a name, and the name is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttribute GetAttribute([In] AttributeEnumType iType, [In][MarshalAs(UnmanagedType.BStr)] string iName);

        /// <summary>
        /// The collection arrives as a VARIANT (UnmanagedType.Struct) and surfaces as object, so
        /// callers must cast it to whatever the variant holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributes();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SelteviaEntityList Select();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter([In][MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IEntityFilter CreateFilter([In] EFilterEnumType iType);

        /// <summary>
        /// This member and the underscore members after it are separate extern methods with the
        /// same signatures as get_EliteEntity and the rest, each forwarded to the COM object on its
        /// own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteEntity_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteEntity_([In] ref int oPath);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern IntPtr get_EliteInternalEntity_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void set_EliteInternalEntity_([In] ref int oEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody_();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach_([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach_([In][MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttribute GetAttribute_([In] AttributeEnumType iType, [In][MarshalAs(UnmanagedType.BStr)] string iName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAttributes_();
    }
}
