/*
 * Declares a dual COM interface for a named attribute whose Value, Name and Type can be read and
 * written through COM, plus hidden members that exchange pointer-sized or by-reference integers.
 * Value travels as a VARIANT, so it arrives as a boxed .NET value of whatever type the COM side
 * stored. Assigning it converts the .NET object back into a VARIANT.
 */
namespace interop.JalraNex;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[Guid("41D561E5-4519-11D4-B80F-006008719C4A")]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComConversionLoss()]
[ComImport()]
public interface IAttribute
{
        [DispId(0x00000001)]
        object Value
        {
            [DispId(0x00000001)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get;
            [DispId(0x00000001)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        [DispId(0x00000002)]
        string Name
        {
            [DispId(0x00000002)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get;
            [DispId(0x00000002)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set;
        }

        /// <summary>
        /// SpecialName keeps this pair as plain methods rather than a C# property, yet each method
        /// still takes its own vtable slot in declaration order.
        /// </summary>
        [DispId(0x00000003)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        nint get_EliteAttribute();
        
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(0x00000003)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_EliteAttribute([In] ref int pVal);
        
        /// <summary>
        /// The getter is visible but the setter is flagged hidden; both remain callable from .NET.
        /// </summary>
        [DispId(0x00000004)]
        AttributeEnumType Type { [DispId(0x00000004)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x00000004)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x00000005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEntity([In] ref int iEnt, [In] int iInsertToElite);
}
