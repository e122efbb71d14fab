/*
 * Wraps a creatable COM class for a radial dimension, forwarding every member to the native object
 * through runtime-dispatched extern calls and keeping no managed state. It has the same Id, Type,
 * Used, IsValid and Add members as the point wrapper. Its _ISkDimension members add the dimension
 * type, the numeric value, the dimensioned objects and the text position.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("77E5A990-D422-11D4-811F-00105A72D215")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[ComConversionLoss]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SkRadialDimClass : ISkDimension, SkRadialDim, ISkObject, _ISkDimension
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern nint get_SkGeom();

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

    extern int _ISkDimension.Id
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    extern SketchObjectType _ISkDimension.Type
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    extern int _ISkDimension.Used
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
    extern void _ISkDimension.IsValid();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    extern int _ISkDimension.Add([In] ref int Sketch);

    /// <summary>
    /// DimType has only a getter, so the dimension kind is fixed by the native object and cannot be
    /// changed through this wrapper.
    /// </summary>
    extern SketchDimensionType _ISkDimension.DimType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    extern double _ISkDimension.Value
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    /// <summary>
    /// MarshalAs Struct marshals the object as a VARIANT, so the runtime converts between managed
    /// values and variant types, and callers must cast the returned object to whatever the native
    /// side placed in it.
    /// </summary>
    extern object _ISkDimension.Objects
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Struct)]
        set;
    }

    /// <summary>
    /// Like Objects, TextPos travels as a VARIANT, so its concrete managed type depends on what the
    /// native object supplies.
    /// </summary>
    extern object _ISkDimension.TextPos
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Struct)]
        set;
    }
}
