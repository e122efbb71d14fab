/*
 * Wraps a native plane object: every member is an extern InternalCall, so the runtime forwards
 * each call to the COM object it created from the class GUID, and the managed class holds no state
 * of its own. A caller binds the object with SetEntity, SetEntityPath or SetGeometry, passing an
 * int handle issued by the native side, then calls Update before any query. Queries return either
 * plain numbers and int or short flags, or VARIANT objects that the caller must unpack itself.
 * RootPoint, Direction and the Normal property are reachable only through the explicit
 * _IGeom3DPlan members at the end, and only some members have an underscore twin.
 */
namespace interop.DalviRa;

/// <summary>
/// COM coclass wrapper for a plane; it has the same surface members as the mesh, plus plane members
/// reached only through _IGeom3DPlan.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("EE2D0BEA-CF5E-11D4-B850-00105ACCAC8E")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class Geom3DPlanClass : IGeom3DPlan, Geom3DPlan, IGeometry3D, IGeom3DSurface, _IGeom3DPlan
{
	/// <summary>
	/// Read-only sense of the surface as a T_SurfaceSense value; the getter alone carries
	/// InternalCall because the property has no setter.
	/// </summary>
	public virtual extern T_SurfaceSense Sense { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// Public form of the V-reversal flag; the explicit _IGeom3DPlan form further down routes to
    /// the same native call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int IsReverseV();

    /// <summary>
    /// Returns a short flag, while IsReverseV, IsPlanar and IsParametric return int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short IsValid();

    /// <summary>
    /// Refreshes the native state; call it after rebinding the entity so later queries see current
    /// data.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Update();

    /// <summary>
    /// Hidden binding call; the int handle passed by reference must come from the native side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern void SetEntity([System.Runtime.InteropServices.In] ref int iEntity);

    /// <summary>
    /// Binds through an entity path, with the same by-reference int handle form as SetEntity;
    /// unlike SetEntity it has no underscore twin in this class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern void SetEntityPath([System.Runtime.InteropServices.In] ref int iEntity);

    /// <summary>
    /// Binds a raw geometry handle instead of an entity; it is the third binding call alongside
    /// SetEntity and SetEntityPath, and it also has no underscore twin here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern void SetGeometry([System.Runtime.InteropServices.In] ref int iGeom);

    /// <summary>
    /// The result is a VARIANT; cast it to the form the native side puts in it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object Evaluate([System.Runtime.InteropServices.In] double iU, [System.Runtime.InteropServices.In] double iV);

    /// <summary>
    /// Takes the point as three plain doubles, so no point object has to be wrapped in a VARIANT on
    /// the way in; only the result comes back as a VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object NormalFromPoint([System.Runtime.InteropServices.In] double iX, [System.Runtime.InteropServices.In] double iY, [System.Runtime.InteropServices.In] double iZ);

    /// <summary>
    /// The int result is a code whose meaning the native side defines; compare it with those values
    /// rather than treating it as a count or a bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int TestPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint);

    /// <summary>
    /// Takes the point in the same VARIANT form as TestPoint; the parameters come back packed in a
    /// VARIANT, so unpack them before passing them to Evaluate, which takes two separate doubles.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object ParametersByPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint);

    /// <summary>
    /// The int flag comes from the native side; compare it with the native truth values instead of
    /// assuming any nonzero value means true.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int IsPlanar();

    /// <summary>
    /// Same int flag style as IsPlanar, so the two results can be compared with each other directly
    /// but not with the short from IsValid.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int IsParametric();

    /// <summary>
    /// Parameter period in the U direction as a double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern double ParamPeriodU();

    /// <summary>
    /// V counterpart of ParamPeriodU; query each direction on its own, since one call does not
    /// report both.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern double ParamPeriodV();

    /// <summary>
    /// This surface member is named Normal, and _IGeom3DPlan also has a Normal property; the
    /// property is reachable only through that interface, which keeps the two names apart.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object Normal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint, [System.Runtime.InteropServices.In] double iGuess);

    /// <summary>
    /// The order argument picks the derivative order checked along U; the positions come back as a
    /// single VARIANT, usually an array the caller must cast.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object DiscontinuitiesU([System.Runtime.InteropServices.In] int iOrder);

    /// <summary>
    /// V counterpart of DiscontinuitiesU, with the same order argument and the same VARIANT result
    /// form.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object DiscontinuitiesV([System.Runtime.InteropServices.In] int iOrder);

    /// <summary>
    /// Point in and point out are both VARIANTs; the parameter is named inPoint rather than iPoint,
    /// which matters only to callers that pass it as a named argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object ClosestPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object inPoint);

    /// <summary>
    /// Two curvature magnitudes and their VARIANT directions are all returned through out
    /// parameters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Curvature([System.Runtime.InteropServices.In] double iU, [System.Runtime.InteropServices.In] double iV, [System.Runtime.InteropServices.Out] out double oC1, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object oC1Dir, [System.Runtime.InteropServices.Out] out double oC2, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object oC2Dir);

    /// <summary>
    /// Both radii come back through out parameters from one native call, so there is no separate
    /// query for the minimum or the maximum alone.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetMinMaxRadius([System.Runtime.InteropServices.Out] out double oMin, [System.Runtime.InteropServices.Out] out double oMax);

    /// <summary>
    /// Area of the surface, returned directly as a double with no out parameters.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern double Area();

    /// <summary>
    /// Perimeter as a double; like Area it takes no arguments and depends only on the bound
    /// geometry.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern double Perimeter();

    /// <summary>
    /// Underscore twins serve the dispatch interface; change them only together with their public
    /// counterparts.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short IsValid_();

    /// <summary>
    /// Twin of Update with the same void, argument-free signature.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Update_();

    /// <summary>
    /// Hidden like SetEntity and taking the same by-reference int handle; it is the only binding
    /// call with an underscore twin in this class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern void SetEntity_([System.Runtime.InteropServices.In] ref int iEntity);

    /// <summary>
    /// Twin of Evaluate; it takes the same two parameter doubles and returns the point as a
    /// VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object Evaluate_([System.Runtime.InteropServices.In] double iU, [System.Runtime.InteropServices.In] double iV);

    /// <summary>
    /// Twin of NormalFromPoint, taking three loose coordinates and returning a VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object NormalFromPoint_([System.Runtime.InteropServices.In] double iX, [System.Runtime.InteropServices.In] double iY, [System.Runtime.InteropServices.In] double iZ);

    /// <summary>
    /// Twin of TestPoint; the point is marshalled as a VARIANT and the int result code comes from
    /// the native side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int TestPoint_([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint);

    /// <summary>
    /// Twin of ParametersByPoint, with the same VARIANT point in and VARIANT parameters out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object ParametersByPoint_([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint);

    /// <summary>
    /// Twin of IsPlanar, returning the same int flag style.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int IsPlanar_();

    /// <summary>
    /// Twin of IsParametric, returning an int flag.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int IsParametric_();

    /// <summary>
    /// Twin of ParamPeriodU.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern double ParamPeriodU_();

    /// <summary>
    /// Twin of ParamPeriodV.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern double ParamPeriodV_();

    /// <summary>
    /// Twin of the surface Normal method taking a point and a guess, not of the _IGeom3DPlan Normal
    /// property declared below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object Normal_([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint, [System.Runtime.InteropServices.In] double iGuess);

    /// <summary>
    /// Twin of DiscontinuitiesU, with the same int order argument and VARIANT result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object DiscontinuitiesU_([System.Runtime.InteropServices.In] int iOrder);

    /// <summary>
    /// Twin of DiscontinuitiesV; the twin list stops here, so ClosestPoint, Curvature,
    /// GetMinMaxRadius, Area and Perimeter have no underscore form.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object DiscontinuitiesV_([System.Runtime.InteropServices.In] int iOrder);

    /// <summary>
    /// This explicit implementation is reachable only through a _IGeom3DPlan reference, not from
    /// the class directly.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern int _IGeom3DPlan.IsReverseV();

    /// <summary>
    /// Root point of the plane, read-only, returned as a VARIANT; it has no setter, so the plane
    /// cannot be moved from here.
    /// </summary>
    extern object _IGeom3DPlan.RootPoint
    {
        // InternalCall and the VARIANT return marshalling sit on the getter itself, because the
        // property declaration carries no body or attributes of its own.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        get;
    }

    /// <summary>
    /// Plane normal as a read-only VARIANT, kept separate from the surface Normal(point, guess)
    /// method.
    /// </summary>
    extern object _IGeom3DPlan.Normal
    {
        // Getter for the plane normal; the caller casts the VARIANT it returns, as with the
        // surface Normal method's result.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        get;
    }

    /// <summary>
    /// In-plane direction vector, read-only and returned as a VARIANT.
    /// </summary>
    extern object _IGeom3DPlan.Direction
    {
        // Getter for the direction; as with RootPoint and Normal, there is no setter, so this
        // interface cannot change the plane.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        get;
    }
}
