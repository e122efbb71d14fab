/*
 * Wraps a creatable COM point object in a class whose members are all extern stubs forwarded by
 * the runtime to the COM object, so no state or logic lives in C#. It shares the validity, update
 * and hidden Set members with the mesh wrapper, repeated with a trailing underscore. It adds X, Y
 * and Z coordinates that are reachable only through the _IGeom3DPoint interface.
 */
namespace interop.DalviRa;

/// <summary>
/// ComImport with this GUID makes new Geom3DPointClass() activate the COM class, and FCanCreate
/// marks it creatable in the type library.
/// </summary>
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("5106CC44-CE93-11D4-B850-00105ACCAC8E")]
[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
public class Geom3DPointClass : IGeom3DPoint, Geom3DPoint, IGeometry3D, _IGeom3DPoint
{
    /// <summary>
    /// Returns a short rather than a bool, so callers test the number themselves.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short IsValid();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Update();

    /// <summary>
    /// The int goes across as a pointer to the caller's variable and is marked as input; FHidden
    /// hides it only from type-library browsers.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern void SetEntity([System.Runtime.InteropServices.In] ref int iEntity);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern void SetEntityPath([System.Runtime.InteropServices.In] ref int iEntity);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern void SetGeometry([System.Runtime.InteropServices.In] ref int iGeom);

    /// <summary>
    /// The underscore members repeat IsValid, Update and SetEntity with identical signatures and
    /// marshaling.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern short IsValid_();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Update_();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
    public virtual extern void SetEntity_([System.Runtime.InteropServices.In] ref int iEntity);

    /// <summary>
    /// X is an explicit interface implementation, so it is not visible on a Geom3DPointClass
    /// reference. Cast to _IGeom3DPoint first to read or write it; each access is a call into the
    /// COM object.
    /// </summary>
    extern double _IGeom3DPoint.X
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        // The setter is hidden in the type library but still callable, and its value is passed in
        // only.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Follows the same pattern as X: reach Y through an _IGeom3DPoint reference.
    /// </summary>
    extern double _IGeom3DPoint.Y
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [param: System.Runtime.InteropServices.In]
        set;
    }

    /// <summary>
    /// Follows the same pattern as X and Y. Nothing here keeps the three coordinates in step,
    /// because each access is a separate COM call.
    /// </summary>
    extern double _IGeom3DPoint.Z
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        get;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [param: System.Runtime.InteropServices.In]
        set;
    }
}
