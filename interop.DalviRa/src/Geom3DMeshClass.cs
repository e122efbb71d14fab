/*
 * Exposes a COM surface object to managed code as a creatable class. Every member is an extern
 * stub that the runtime forwards to the underlying COM object, so no state or logic lives in C#.
 * Creating an instance activates the COM class named by the GUID on the class. Points, normals,
 * parameter results and discontinuity results cross the boundary as VARIANTs unpacked into plain
 * objects, so callers must know the shape of each result. A second set of members with a trailing
 * underscore repeats the names and parameter lists of the first, and is forwarded the same way.
 */
namespace interop.DalviRa;

/// <summary>
/// ComImport plus the GUID make new Geom3DMeshClass() a COM activation rather than a managed
/// construction. ClassInterfaceType.None means no extra class interface is generated, so calls go
/// through the listed interfaces. FCanCreate marks the class as creatable in the type library.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("EE2D0BF4-CF5E-11D4-B850-00105ACCAC8E")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class Geom3DMeshClass : IGeom3DMesh, Geom3DMesh, IGeometry3D, IGeom3DSurface, _IGeom3DMesh
{
	/// <summary>
	/// Only a getter is declared, and it is an InternalCall stub, so the value is fetched from the
	/// COM object on each read rather than cached here.
	/// </summary>
	public virtual extern T_SurfaceSense Sense { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// Returns a short instead of a bool, so callers test the number themselves; the value comes
    /// straight from the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern short IsValid();

    /// <summary>
    /// Takes no arguments and returns nothing, so any effect lives in the COM object and nothing in
    /// this class changes.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern void Update();

    /// <summary>
    /// The int goes across as a pointer to the caller's variable, and In marks it as input. FHidden
    /// only hides the member from type-library browsers; it stays callable from C#.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public  virtual extern void SetEntity([System.Runtime.InteropServices.In] ref int iEntity);

    /// <summary>
    /// Same shape as SetEntity: a hidden member taking an int by reference as input.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public  virtual extern void SetEntityPath([System.Runtime.InteropServices.In] ref int iEntity);

    /// <summary>
    /// Also hidden and also taking its int by reference; only the parameter name differs from the
    /// two Set members above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public  virtual extern void SetGeometry([System.Runtime.InteropServices.In] ref int iGeom);

    /// <summary>
    /// Both parameters go in as doubles, and the result comes back as a VARIANT
    /// (UnmanagedType.Struct) converted to an object. Its concrete type depends on what the COM
    /// side puts in it, so cast with care.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object Evaluate([System.Runtime.InteropServices.In] double iU, [System.Runtime.InteropServices.In] double iV);

    /// <summary>
    /// Takes the point as three separate doubles, unlike TestPoint, ParametersByPoint, Normal and
    /// ClosestPoint, which each take a single VARIANT point.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object NormalFromPoint([System.Runtime.InteropServices.In] double iX, [System.Runtime.InteropServices.In] double iY, [System.Runtime.InteropServices.In] double iZ);

    /// <summary>
    /// The point is passed as a VARIANT, so any object the marshaler can turn into one is accepted.
    /// The int result is returned unchanged from the COM side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern int TestPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint);

    /// <summary>
    /// Takes a point VARIANT and returns a VARIANT, the reverse shape of Evaluate, which takes two
    /// doubles and returns a VARIANT.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object ParametersByPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint);

    /// <summary>
    /// Returns an int, not a short like IsValid, so the two kinds of flag results differ in width.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern int IsPlanar();

    /// <summary>
    /// Like IsPlanar, this returns a plain int computed by the COM object on each call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern int IsParametric();

    /// <summary>
    /// Returns a double computed by the COM object on each call; nothing is cached here.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern double ParamPeriodU();

    /// <summary>
    /// Mirrors ParamPeriodU for the second direction, with the same double result.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern double ParamPeriodV();

    /// <summary>
    /// Besides the point VARIANT, it takes a double iGuess that is passed in unchanged to the COM
    /// side.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object Normal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint, [System.Runtime.InteropServices.In] double iGuess);

    /// <summary>
    /// The int order is passed in by value, and the result comes back as a single VARIANT object
    /// even if it holds several values.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object DiscontinuitiesU([System.Runtime.InteropServices.In] int iOrder);

    /// <summary>
    /// Same marshaling as DiscontinuitiesU: an int in and one VARIANT object out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object DiscontinuitiesV([System.Runtime.InteropServices.In] int iOrder);

    /// <summary>
    /// Its parameter is named inPoint rather than iPoint like its neighbours, but the marshaling is
    /// the same: a VARIANT in and a VARIANT out.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object ClosestPoint([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object inPoint);

    /// <summary>
    /// Returns nothing directly; the COM call fills four out parameters, two doubles and two
    /// VARIANT objects. C# requires callers to supply variables for all four, even when only one is
    /// needed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern void Curvature([System.Runtime.InteropServices.In] double iU, [System.Runtime.InteropServices.In] double iV, [System.Runtime.InteropServices.Out] out double oC1, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object oC1Dir, [System.Runtime.InteropServices.Out] out double oC2, [System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object oC2Dir);

    /// <summary>
    /// Both results come back through out doubles, so callers declare two variables; the method has
    /// no return value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern void GetMinMaxRadius([System.Runtime.InteropServices.Out] out double oMin, [System.Runtime.InteropServices.Out] out double oMax);

    /// <summary>
    /// Returns a single double from the COM object and takes no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern double Area();

    /// <summary>
    /// Like Area, it returns one double with no arguments.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern double Perimeter();

    /// <summary>
    /// From here on, each member repeats an earlier one with a trailing underscore and the same
    /// parameter list and marshaling, so callers holding the class can call either name.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern short IsValid_();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern void Update_();

    /// <summary>
    /// Hidden like SetEntity. No underscore counterpart exists for SetEntityPath, SetGeometry,
    /// ClosestPoint, Curvature, GetMinMaxRadius, Area, Perimeter or Sense.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public  virtual extern void SetEntity_([System.Runtime.InteropServices.In] ref int iEntity);

    /// <summary>
    /// Same doubles-in, VARIANT-out shape as Evaluate.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object Evaluate_([System.Runtime.InteropServices.In] double iU, [System.Runtime.InteropServices.In] double iV);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object NormalFromPoint_([System.Runtime.InteropServices.In] double iX, [System.Runtime.InteropServices.In] double iY, [System.Runtime.InteropServices.In] double iZ);

    /// <summary>
    /// Same VARIANT point in and int out as TestPoint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern int TestPoint_([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object ParametersByPoint_([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern int IsPlanar_();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern int IsParametric_();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern double ParamPeriodU_();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public  virtual extern double ParamPeriodV_();

    /// <summary>
    /// Same VARIANT point plus double guess as Normal.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object Normal_([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint, [System.Runtime.InteropServices.In] double iGuess);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object DiscontinuitiesU_([System.Runtime.InteropServices.In] int iOrder);

    /// <summary>
    /// Last of the underscore members; like DiscontinuitiesU_, it returns its result as one VARIANT
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
    public  virtual extern object DiscontinuitiesV_([System.Runtime.InteropServices.In] int iOrder);
}
