/*
 * Declares the dual COM interface for a cone surface. It carries the shared surface queries
 * (evaluation at u and v, normals, point test and inversion, planarity, periods, discontinuities),
 * then cone-specific angle, scale and base getters and a set of shape tests that each return an
 * int. Calls reach the COM server by DispId, and VARIANT values cross as object.
 */
namespace interop.DalviRa
{
using System.Runtime.InteropServices;
[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("88F1A555-D9A6-11D4-B844-006008719C4A")]
public interface _IGeom3DCone
{
    [DispId(4)]
    short IsValid_();
    [DispId(5)]
    void Update_();
    [DispId(6), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void SetEntity_([In] ref int iEntity);
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Evaluate_([In] double iU, [In] double iV);
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);
    [DispId(9)]
    int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object ParametersByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
    [DispId(14)]
    int IsPlanar_();
    [DispId(15)]
    int IsParametric_();
    [DispId(16)]
    double ParamPeriodU_();
    [DispId(17)]
    double ParamPeriodV_();
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Normal_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    [DispId(19)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object DiscontinuitiesU_([In] int iOrder);
    [DispId(20)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object DiscontinuitiesV_([In] int iOrder);
    [DispId(21)]
    double CosineAng { [DispId(21)] get; }
    [DispId(22)]
    double SineAng { [DispId(22)] get; }
    [DispId(23)]
    double Scale { [DispId(23)] get; }
    /// <summary>
    /// The base comes back as a COM interface pointer, so callers get a Geom3DEllipse wrapper
    /// rather than a VARIANT.
    /// </summary>
    [DispId(24)]
    Geom3DEllipse Base { [DispId(24)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    [DispId(25)]
    int IsReverseU();
    [DispId(26)]
    int IsContracting();
    [DispId(27)]
    int IsCylinder();
    [DispId(28)]
    int IsExpanding();
    [DispId(29)]
    int IsHollow();
}
}
