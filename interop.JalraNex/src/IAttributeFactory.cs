/*
 * Declares a dual COM interface whose single method builds an attribute from a type and a name
 * passed as a BSTR, returning it wrapped as an IAttribute.
 */
namespace interop.JalraNex;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


[Guid("23CB1664-485A-11D4-B80F-006008719C4A")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport()]
public interface IAttributeFactory
{
        [DispId(0x00000001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttribute Create([In] AttributeEnumType iType, [In] [MarshalAs(UnmanagedType.BStr)] string iName);
}
