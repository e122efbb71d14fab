/*
 * Declares a managed wrapper for a creatable COM class identified by the Guid attribute, so
 * creating a SkPointClass makes the runtime activate the native object, and every member call is
 * forwarded to that object. The class keeps no managed fields. All state lives in the native
 * object and is read or written through COM accessors, including the coordinates, point type,
 * status and the two linked objects. Public members serve callers holding the class type. The
 * _ISkPoint members are explicit implementations, reachable only through an _ISkPoint reference.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// ComImport with this Guid tells the runtime to activate the class through COM instead of
/// constructing it in managed code; ClassInterfaceType.None means no extra class interface is
/// generated, so only the listed interfaces are exposed.
/// </summary>
[Guid("3DBEA820-79CD-11D4-8109-00105A72D215")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[ComConversionLoss]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SkPointClass : ISkPoint, SkPoint, ISkObject, _ISkPoint
{
    /// <summary>
    /// InternalCall with no body means the runtime dispatches the call to the matching slot of the
    /// native object's interface.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_SkGeom();

    /// <summary>
    /// The In ref parameter passes the caller's int by address and marks it as input only.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void set_SkGeom([In] ref int Geom);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void IsValid();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern int Add([In] ref int Sketch);

    /// <summary>
    /// Explicit implementation: callers must cast to _ISkPoint to reach it, and each get or set is
    /// a separate COM call into the native object.
    /// </summary>
    extern int _ISkPoint.Id
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    extern SketchObjectType _ISkPoint.Type
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    extern int _ISkPoint.Used
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [param: In]
        set;
    }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    extern void _ISkPoint.IsValid();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    extern int _ISkPoint.Add([In] ref int Sketch);

    extern SketchPointType _ISkPoint.PointType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    extern double _ISkPoint.X
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    extern double _ISkPoint.Y
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    /// <summary>
    /// UnmanagedType.Interface marshals the value as a COM interface pointer, so only objects that
    /// implement ISkObject can be assigned.
    /// </summary>
    extern ISkObject _ISkPoint.Object1
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    extern ISkObject _ISkPoint.Object2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    extern SkGeomStatus _ISkPoint.PointStatus
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }
}
