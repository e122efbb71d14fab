/*
 * Declares the COM dual interface for a one-parameter curve object. It evaluates, bounds, measures
 * curvature and length over iParam, iStart and iEnd, maps points back to parameters, and exposes
 * RootPoint, Scale and Direction read-only. Dispatch ids 4 to 6 match _IGeometry3D.
 */
namespace interop.DalviRa
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


  /// <summary>
  /// Calls bind through the vtable of this dual interface, so member order must stay as declared to
  /// hit the right COM slots.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [Guid("B02EE834-CE9B-11D4-B850-00105ACCAC8E")]
  [ComImport]
  public interface _IGeom3DStraight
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
    /// <summary>
    /// Unlike the surface interfaces, Evaluate_ takes a single parameter; its VARIANT result needs
    /// a runtime type check before use.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Evaluate_([In] double iParam);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Bound_([In] double iStart, [In] double iEnd);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Curvature_([In] double iParam);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    double Extremum_([In] [MarshalAs(UnmanagedType.Struct)] object iVector);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    double BoundedLength_([In] double iStart, [In] double iEnd);
    /// <summary>
    /// ParamByPoint_, TestPoint_ and PrepByPoint_ each take the point as a VARIANT plus a double
    /// iGuess, and return a double, an int and a VARIANT object in that order.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    double ParamByPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    int IsPeriodic_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    int IsClosed_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    int TestPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object PrepByPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    /// <summary>
    /// RootPoint and Direction come back as VARIANT objects, while Scale is a plain double.
    /// </summary>
    [DispId(19)]
    object RootPoint { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(19)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(20)]
    double Scale { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(20)] get; }
    [DispId(21)]
    object Direction { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] [return: MarshalAs(UnmanagedType.Struct)] get; }
  }
}
