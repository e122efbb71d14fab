namespace interop.DalviRa
{
using System.Runtime.InteropServices;

/// <summary>
/// Events arrive through IDispatch, so the host finds each handler by its DispId, not by its name
/// or its place in this list. Changing a DispId or the Guid stops that event from being delivered.
/// </summary>
[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8B17C571-AD38-11D6-A773-000476215633")]
public interface _IFeatureGuideEvents
{
    [DispId(1)]
    void OnApply();
    [DispId(2)]
    void OnPreview();
    [DispId(3)]
    void OnCancel();
    [DispId(4)]
    void OnOk();
    [DispId(5)]
    void OnStagePressed([In] short iStageIndex);
    [DispId(6)]
    void OnStageReleased([In] short iStageIndex);
    [DispId(7)]
    void OnPop();
}
/// <summary>
/// These delegates are kept out of COM's view, so only managed code subscribes with them. Each
/// one's parameters must match the interface method of the same name.
/// </summary>
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnApplyEventHandler();
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnCancelEventHandler();
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnOkEventHandler();
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnPopEventHandler();
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnPreviewEventHandler();
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnStagePressedEventHandler([In] short iStageIndex);
[ComVisible(false)]
public delegate void _IFeatureGuideEvents_OnStageReleasedEventHandler([In] short iStageIndex);
[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("BCAD2181-0051-11D7-A794-000476215633")]
public interface _IFeatureGuideStageEvents
{
    [DispId(1)]
    void OnPressed();
    [DispId(2)]
    void OnReleased();
}
[ComVisible(false)]
public delegate void _IFeatureGuideStageEvents_OnPressedEventHandler();
[ComVisible(false)]
public delegate void _IFeatureGuideStageEvents_OnReleasedEventHandler();
/// <summary>
/// This is a dual interface, yet calls are still bound by DispId. A DispId gap such as 7 to 9 on
/// the curve interfaces must stay, because shifting the numbers would call the wrong member.
/// </summary>
[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("180EDB18-6C0F-4660-9ED6-CB4391449DEB")]
public interface _IGeom3DAxis
{
    /// <summary>
    /// This returns a short rather than a bool, so a caller tests it against zero.
    /// </summary>
    [DispId(4)]
    short IsValid_();
    [DispId(5)]
    void Update_();
    /// <summary>
    /// The entity is passed by reference as a 32-bit int. It is hidden from type-library browsers,
    /// though managed code can still call it.
    /// </summary>
    [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(6)]
    void SetEntity_([In] ref int iEntity);
    /// <summary>
    /// Points and vectors come back as VARIANTs marshalled into object. The caller must cast the
    /// result to the array type the host puts inside.
    /// </summary>
    [DispId(7)]
    object StartPoint { [DispId(7)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(8)]
    object EndPoint { [DispId(8)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    [DispId(9)]
    object Vector { [DispId(9)] [return: MarshalAs(UnmanagedType.Struct)] get; }
}
[ComImport, Guid("9BABF438-7FE1-46D6-9D8A-A8DAA9D9A7BB"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface _IGeom3DCoedge
{
    [DispId(4)]
    short IsValid_();
    [DispId(5)]
    void Update_();
    [DispId(6), TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void SetEntity_([In] ref int iEntity);
    /// <summary>
    /// The result is a VARIANT, so its shape is only known at run time and must be checked before
    /// it is indexed.
    /// </summary>
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Evaluate_([In] double iParam);
    [DispId(10)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Bound_([In] double iStart, [In] double iEnd);
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.Struct)]
    object Curvature_([In] double iParam);
    /// <summary>
    /// The direction goes in as a VARIANT. A managed array passed here is marshalled as a
    /// SAFEARRAY.
    /// </summary>
    [DispId(12)]
    double Extremum_([In, MarshalAs(UnmanagedType.Struct)] object iVector);
    [DispId(13)]
    double BoundedLength_([In] double iStart, [In] double iEnd);
    /// <summary>
    /// iGuess is a starting parameter for the point search. A guess close to the answer helps when
    /// the curve is periodic or passes near the point more than once.
    /// </summary>
    [DispId(14)]
    double ParamByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
    /// <summary>
    /// Flags here come back as int, while IsValid_ returns short. Each must be compared against
    /// zero with its own width.
    /// </summary>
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
    /// <summary>
    /// This takes the point as three separate doubles, whereas Normal_ takes a VARIANT point
    /// together with a guess.
    /// </summary>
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
    /// The base is returned as a typed interface, not a VARIANT, so no cast is needed. The caller
    /// is responsible for releasing the returned COM object.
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
[ComImport, Guid("88F1A551-D9A6-11D4-B844-006008719C4A"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface _IGeom3DEllipse
{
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
