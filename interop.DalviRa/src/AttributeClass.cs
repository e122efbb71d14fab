/*
 * Exposes a creatable COM class whose three members are all marked hidden for type-library
 * browsers but are still callable, each forwarded to the COM object.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

[ComImport]
[ComConversionLoss]
[Guid("41D561E6-4519-11D4-B80F-006008719C4A")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class AttributeClass : IAttribute, Attribute
{
   [TypeLibFunc(TypeLibFuncFlags.FHidden)]
   [DispId(3)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [SpecialName]
   public virtual extern nint get_EliteAttribute();

   /// <summary>
   /// Shares DispId 3 with get_EliteAttribute, the usual pairing of a COM property's get and put.
   /// This setter takes an int by reference, while the getter returns a native-sized integer.
   /// </summary>
   [TypeLibFunc(TypeLibFuncFlags.FHidden)]
   [DispId(3)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   [SpecialName]
   public virtual extern void set_EliteAttribute([In] ref int pVal);

   /// <summary>
   /// iEnt is passed by reference and iInsertToElite by value, both as 32-bit integers.
   /// </summary>
   [TypeLibFunc(TypeLibFuncFlags.FHidden)]
   [DispId(5)]
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void SetEntity([In] ref int iEnt, [In] int iInsertToElite);
}
