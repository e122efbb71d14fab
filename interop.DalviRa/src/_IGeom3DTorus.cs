/*
 * Declares the COM dual interface for a torus surface object. It shares the two-parameter surface
 * members with _IGeom3DSpline under the same dispatch ids 4 to 20. It adds read-only geometry,
 * Center, MajorRadius, MinorRadius, Normal and OriginDir, and a set of argument-free int
 * predicates. All calls go through a runtime-callable wrapper, and object results are VARIANTs
 * converted by the runtime.
 */
namespace interop.DalviRa
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


  /// <summary>
  /// Vtable binding of this dual interface means member order here must match the COM slot order
  /// exactly.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [Guid("88F1A556-D9A6-11D4-B844-006008719C4A")]
  [ComImport]
  public interface _IGeom3DTorus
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
    /// Evaluate_ takes iU and iV and returns a VARIANT object that callers must type-check before
    /// casting.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Evaluate_([In] double iU, [In] double iV);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    int TestPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ParametersByPoint_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    int IsPlanar_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    int IsParametric_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    double ParamPeriodU_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    double ParamPeriodV_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Normal_([In] [MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(19)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object DiscontinuitiesU_([In] int iOrder);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(20)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object DiscontinuitiesV_([In] int iOrder);
    /// <summary>
    /// IsReverseV returns an int, while IsValid_ above returns a short, so the two results are not
    /// the same type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(21)]
    int IsReverseV();
    /// <summary>
    /// Center, Normal and OriginDir come back as VARIANT objects, while the two radius properties
    /// below are plain doubles.
    /// </summary>
    [DispId(22)]
    object Center { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(22)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(23)]
    double MajorRadius { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(23)] get; }
    [DispId(24)]
    double MinorRadius { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(24)] get; }
    /// <summary>
    /// The Normal property, dispatch id 25, and the Normal_ method, dispatch id 18, are separate
    /// members that differ only by the trailing underscore.
    /// </summary>
    [DispId(25)]
    object Normal { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(25)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(26)]
    object OriginDir { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(26)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    /// <summary>
    /// IsApple, IsDoughnut, IsHollow, IsLemon and IsVortex take no arguments, return int, and use
    /// consecutive dispatch ids 27 to 31; each is queried independently.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(27)]
    int IsApple();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(28)]
    int IsDoughnut();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(29)]
    int IsHollow();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(30)]
    int IsLemon();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(31)]
    int IsVortex();
  }
}
