/*
 * Declares the COM dual interface for a two-parameter spline surface object: points come from
 * Evaluate_ with iU and iV, and the spline data is read through ControlPoints, KnotsU, KnotsV,
 * Weights, DegreeU and DegreeV. Managed callers go through a runtime-callable wrapper. Results
 * typed object come back as VARIANTs converted by the runtime. Dispatch ids 4 to 6 repeat the
 * three members of _IGeometry3D in the same order.
 */
namespace interop.DalviRa
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;


  /// <summary>
  /// Without an InterfaceType attribute a ComImport interface binds as dual through the vtable, so
  /// the declaration order must match the COM slot order; reordering or inserting members would
  /// call the wrong slot.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
  [Guid("88F1A557-D9A6-11D4-B844-006008719C4A")]
  [ComImport]
  public interface _IGeom3DSpline
  {
    /// <summary>
    /// IsValid_ returns a 16-bit short, unlike the int-returning Is members below, so its result
    /// needs its own handling.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    short IsValid_();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    void Update_();
    /// <summary>
    /// The int is passed by reference, so the COM side gets a pointer to the caller's variable;
    /// FHidden keeps the method out of type library browsing.
    /// </summary>
    [DispId(6)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetEntity_([In] ref int iEntity);
    /// <summary>
    /// The result is marshaled from a VARIANT, so callers must check its runtime type before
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
    [DispId(21)]
    double FitTol { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] get; }
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(22)]
    int IsLeftHanded();
    /// <summary>
    /// IsPlanar and IsPlanar_ are separate members with dispatch ids 23 and 14, so each must be
    /// called by its own name.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(23)]
    int IsPlanar();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(24)]
    int IsRationalV();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(25)]
    int IsRationalU();
    /// <summary>
    /// ControlPoints, KnotsU, KnotsV and Weights are read-only and arrive as VARIANT-marshaled
    /// objects whose runtime type decides how they are unpacked.
    /// </summary>
    [DispId(26)]
    object ControlPoints { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(26)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(27)]
    object KnotsU { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(27)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(28)]
    object KnotsV { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(28)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(29)]
    object Weights { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(29)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    /// <summary>
    /// DegreeU and DegreeV are typed double, so using them as integer counts needs an explicit
    /// conversion.
    /// </summary>
    [DispId(30)]
    double DegreeU { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(30)] get; }
    [DispId(31)]
    double DegreeV { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(31)] get; }
  }
}
