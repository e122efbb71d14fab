/*
 * Wraps a creatable COM class for a slot sketch entity: the runtime creates the native object from
 * the Guid, and every extern member forwards to it, with no managed fields of its own. Besides the
 * shared Id, Type, Used, IsValid and Add members, _ISkSlot exposes the slot's width, width
 * dimension type, creation type and arc radius. It also exposes the input points, an input curve
 * and a free point for the width. GetSlotIds appears both as a public member and as an explicit
 * _ISkSlot implementation, so it can be called on the class or through the interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("B0B6FB51-2E94-4087-85A4-4148EFBACDE4")]
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[ComConversionLoss]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class SkSlotClass : ISkSlot, SkSlot, ISkObject, _ISkSlot
{
    /// <summary>
    /// GetSlotIds returns a VARIANT marshaled to object, so the caller must inspect or cast the
    /// result; its contents come entirely from the native object.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetSlotIds();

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

    extern int _ISkSlot.Id
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    extern SketchObjectType _ISkSlot.Type
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
    }

    extern int _ISkSlot.Used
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
    extern void _ISkSlot.IsValid();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    extern int _ISkSlot.Add([In] ref int Sketch);

    extern object _ISkSlot.SlotWidthFreePoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Struct)]
        set;
    }

    extern SlotWidthDimensionType _ISkSlot.SlotWidthDimensionType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    extern double _ISkSlot.SlotWidth
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    extern SlotCreationType _ISkSlot.SlotCreationType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    /// <summary>
    /// InputPoints crosses as a VARIANT, so the set accessor accepts any managed object the
    /// marshaler can turn into a variant, while what counts as valid input is decided on the native
    /// side.
    /// </summary>
    extern object _ISkSlot.InputPoints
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
    /// InputCurve marshals as an ISkCurve interface pointer rather than a variant, so only objects
    /// implementing that COM interface can be assigned.
    /// </summary>
    extern ISkCurve _ISkSlot.InputCurve
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    extern double _ISkSlot.RadiusForArc
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        get;
        [MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set;
    }

    /// <summary>
    /// This explicit implementation is the one reached through an _ISkSlot reference; the public
    /// GetSlotIds above serves callers holding the class type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    extern object _ISkSlot.GetSlotIds();
}
