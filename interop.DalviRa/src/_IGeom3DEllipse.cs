/*
 * Declares the dual COM interface for an ellipse curve. It has the shared curve queries
 * (evaluation, bounding, curvature, extremum, bounded length, parameter from point, periodic and
 * closed tests, point test and preparation), then getters for centre, parameter offset, radius
 * ratio, normal and major axis. Doubles cross directly, while points and vectors cross as VARIANT
 * and surface as object.
 */
namespace interop.DalviRa
{
using System.Runtime.InteropServices;
[ComImport, Guid("88F1A551-D9A6-11D4-B844-006008719C4A"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface _IGeom3DEllipse
{
    /// <summary>
    /// Vtable slots follow declaration order, so keep the members in this sequence.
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
    [DispId(19)]
    object Center { [DispId(19)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(20)]
    double ParamOffset { [DispId(20)] get; }
    [DispId(21)]
    double RadiusRatio { [DispId(21)] get; }
    [DispId(22)]
    object Normal { [DispId(22)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(23)]
    object MajorAxis { [DispId(23)] [return: MarshalAs(UnmanagedType.Struct)] get; }
}
}
