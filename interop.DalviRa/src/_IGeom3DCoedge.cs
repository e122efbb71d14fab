/*
 * Declares the dual COM interface for a coedge curve: validity, refresh, hidden entity binding,
 * evaluation, bounding, curvature, extremum, bounded length, parameter-from-point and point tests,
 * plus control-point, weight and knot getters. Each member reaches the COM server by its DispId,
 * and VARIANT results arrive as object.
 */
namespace interop.DalviRa
{
using System.Runtime.InteropServices;
[ComImport, Guid("9BABF438-7FE1-46D6-9D8A-A8DAA9D9A7BB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface _IGeom3DCoedge
{
    /// <summary>
    /// Member order here fixes each method's vtable slot after the IDispatch ones, so inserting or
    /// reordering members shifts every later call.
    /// </summary>
    [DispId(4)]
    short IsValid_();
    [DispId(5)]
    void Update_();
    [DispId(6), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void SetEntity_([In] ref int iEntity);
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Evaluate_([In] double iParam);
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Bound_([In] double iStart, [In] double iEnd);
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Curvature_([In] double iParam);
    [DispId(12)]
    double Extremum_([In, MarshalAs(UnmanagedType.Struct)] object iVector);
    [DispId(13)]
    double BoundedLength_([In] double iStart, [In] double iEnd);
    [DispId(14)]
    double ParamByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    [DispId(15)]
    int IsPeriodic_();
    [DispId(16)]
    int IsClosed_();
    [DispId(17)]
    int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object PrepByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    [DispId(20)]
    object ControlPoints { [DispId(20)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(21)]
    object Weights { [DispId(21)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(22)]
    object Knots { [DispId(22)] [return: MarshalAs(UnmanagedType.Struct)] get; }
}
}
