/*
 * Declares a dual COM interface with only three members, IsValid_, Update_ and SetEntity_, under
 * dispatch ids 4, 5 and 6, the same ids and order that open the spline, straight and torus
 * interfaces.
 */
namespace interop.DalviRa
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


  [ComImport]
  [Guid("0878803C-8AE0-4704-8CA0-A8A85AEE59D0")]
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  public interface _IGeometry3D
  {
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    short IsValid_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void Update_();
    [DispId(6)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetEntity_([In] ref int iEntity);
  }
}
