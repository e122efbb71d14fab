/*
 * Declares a COM interface for a list of entities. Because it has no InterfaceType attribute, a
 * ComImport interface defaults to dual, matching the FDual and FDispatchable flags, so it can be
 * called through the vtable or late-bound through its DispIds. It offers enumeration, indexed and
 * counted access, adding single entities or whole lists, removal, a membership test, and a show
 * flag.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("7AB728E1-2B06-11D4-B7FF-00105ACCAC8E")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport()]
public interface ISelteviaEntityList : IEnumerable
{
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the native
        /// enumerator as an IEnumerator so foreach can walk the list, and new hides IEnumerable's
        /// own GetEnumerator behind this marshaled one.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// DispId 0 makes this the default member for late-bound callers; items come back as
        /// VARIANTs and must be cast to ISelteviaEntity.
        /// </summary>
        [DispId(0x00000000)]
        object this[[In] int Index] { [DispId(0x00000000)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        [DispId(0x00000001)]
        int Count { [DispId(0x00000001)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(0x00000002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
        
        [DispId(0x00000003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
        
        /// <summary>
        /// Despite its parameter name, iEntity here is a whole ISelteviaEntityList whose members
        /// are added.
        /// </summary>
        [DispId(0x00000004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFromList([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iEntity);
        
        /// <summary>
        /// Returns an int rather than a bool, so callers must test the result themselves.
        /// </summary>
        [DispId(0x00000005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsEntityExist([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [DispId(0x00000006)]
        int Show { [DispId(0x00000006)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }
}
