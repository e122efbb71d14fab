/*
 * Exposes the creatable COM class AdvanceCompareClass to managed code. None of its members has a
 * managed body: each extern member marked InternalCall is forwarded by the runtime to the COM
 * object created from the class Guid. The public CompareFaces takes two entity lists and returns
 * five lists through out parameters. The second CompareFaces and the four settings are explicit
 * _IAdvanceCompare members, so code reaches them only through a reference of that interface type.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// ClassInterfaceType.None gives the class no generated class interface, so callers use it through
/// the interfaces it lists. FCanCreate marks it creatable, and that, together with the CoClass
/// attribute on AdvanceCompare, is what lets new AdvanceCompare() build an instance of this class.
/// </summary>
[ComImport]
[Guid("FA5CF49C-9424-4265-AD62-8193EE1214D7")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class AdvanceCompareClass : IAdvanceCompare, AdvanceCompare, _IAdvanceCompare
{
   /// <summary>
   /// Both input lists go in as COM interfaces, and each of the five out lists is set by the COM
   /// object when the call returns.
   /// </summary>
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void CompareFaces([In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iRefEntList, [In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iEntList, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferenceUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalPartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferencePartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oUniqueRefFaces);

   /// <summary>
   /// Has the same parameter list as the public CompareFaces, except that the second input is named
   /// iOrgList. A call made on an _IAdvanceCompare reference lands here, not on the public method.
   /// </summary>
   [MethodImpl(MethodImplOptions.InternalCall)]
   extern void _IAdvanceCompare.CompareFaces([In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iRefEntList, [In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iOrgList, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferenceUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalPartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferencePartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oUniqueRefFaces);

   /// <summary>
   /// This setting and the three below it are each a get and set pair sent straight to the COM
   /// object. No field holds them, so every get reads the value back from that object.
   /// </summary>
   extern int _IAdvanceCompare.TolerantMode
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
   }

   extern double _IAdvanceCompare.Tolerance
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
   }

   extern int _IAdvanceCompare.NewAlgoMode
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
   }

   extern int _IAdvanceCompare.NewPartialCoincidentMode
   {
      [MethodImpl(MethodImplOptions.InternalCall)]
      get;
      [MethodImpl(MethodImplOptions.InternalCall)]
      [param: In]
      set;
   }
}
