/*
 * Declares a dual COM interface for a model transformation. It exposes Matrix and Vector as
 * VARIANT properties and edits the transform through Move, ScaleFactor, Rotate and Inverse. With
 * no InterfaceType attribute it defaults to dual, so both the DispIds used by late-bound callers
 * and the member order used by early-bound vtable calls must stay fixed.
 */
namespace interop.MeldeZa;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComImport()]
[Guid("93DA5209-B32D-11D4-B839-006008719C4A")]
[ComConversionLoss()]
[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
public interface IModelTransformation
{
    [DispId(1)]
    object Matrix
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1)]
        get;
    }

    [DispId(2)]
    object Vector
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(2)]
        get;
    }

    /// <summary>
    /// Both accessors share DispId 3 as the get and put halves of one hidden property.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(3)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    IntPtr get_Tranformation();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [DispId(3)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void set_Tranformation([In] ref int pVal);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743812)]
    void Move([In] double iX, [In] double iY, [In] double iZ);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743813)]
    void ScaleFactor([In] double iScaleX, [In] double iScaleY, [In] double iScaleZ);

    /// <summary>
    /// Rotate takes the angle first, then the three components iVecX, iVecY and iVecZ.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743814)]
    void Rotate([In] double iAngle, [In] double iVecX, [In] double iVecY, [In] double iVecZ);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1610743815)]
    void Inverse();
}
