using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
    // ==========================================
    // 3D GEOMETRY INTERFACES (DalviRa)
    // ==========================================

    [Guid("88F1A552-D9A6-11D4-B844-006008719C4A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DIntCurve
    {
        /// <summary>
        /// Member order in a dual interface fixes the vtable slot each call uses, so reordering,
        /// inserting or removing members shifts every later call onto the wrong slot even though
        /// the DispIds still match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        /// <summary>
        /// The entity id is passed by reference, so the server may write through it; callers must
        /// pass a variable, not a constant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        void SetEntity_([In] ref int iEntity);
        /// <summary>
        /// Struct marshalling hands back a VARIANT converted to object, so callers must cast or
        /// inspect the result; its shape is set by the server, not by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate_([In] double iParam);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Bound_([In] double iStart, [In] double iEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Curvature_([In] double iParam);
        /// <summary>
        /// The input goes out as a VARIANT, so whatever is passed must convert to one the server
        /// accepts; a plain managed type it cannot convert fails when the call is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        double Extremum_([In, MarshalAs(UnmanagedType.Struct)] object iVector);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        double BoundedLength_([In] double iStart, [In] double iEnd);
        /// <summary>
        /// The guess is a starting parameter for the server's own search, so a poor guess may
        /// change which result comes back where more than one parameter fits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        double ParamByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int IsPeriodic_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        int IsClosed_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object PrepByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        /// <summary>
        /// This is read-only here; the server exposes no setter through this interface, and adding
        /// one without a matching entry in the type library would break the vtable layout.
        /// </summary>
        [DispId(19)]
        double Degree { [MethodImpl(MethodImplOptions.InternalCall)][DispId(19)] get; }
        /// <summary>
        /// Control points, weights and knots each arrive as a separate VARIANT, so a caller pairing
        /// them index by index depends on the server returning them in matching order and length.
        /// </summary>
        [DispId(20)]
        object ControlPoints { [MethodImpl(MethodImplOptions.InternalCall)][DispId(20)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(21)]
        object Weights { [MethodImpl(MethodImplOptions.InternalCall)][DispId(21)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(22)]
        object Knots { [MethodImpl(MethodImplOptions.InternalCall)][DispId(22)][return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// The name lacks the trailing underscore used elsewhere, but it must stay as declared,
        /// since the binding is by slot and DispId, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        int IsRational();
    }

    /// <summary>
    /// The layout must follow the server's declaration for the mesh entity; it shares member order
    /// and DispIds with the plane and sphere interfaces, but each is bound to its own Guid.
    /// </summary>
    [Guid("88F1A558-D9A6-11D4-B844-006008719C4A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DMesh
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEntity_([In] ref int iEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate_([In] double iU, [In] double iV);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ParametersByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        /// <summary>
        /// The DispIds jump from 10 to 14 here. They are fixed by the server, so they must not be
        /// renumbered to close the gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int IsPlanar_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int IsParametric_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        double ParamPeriodU_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        double ParamPeriodV_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Normal_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesU_([In] int iOrder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesV_([In] int iOrder);
    }

    /// <summary>
    /// The first twenty members repeat the mesh layout slot for slot; the plane members that follow
    /// must stay after them to keep their vtable positions.
    /// </summary>
    [Guid("88F1A553-D9A6-11D4-B844-006008719C4A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DPlan
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEntity_([In] ref int iEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate_([In] double iU, [In] double iV);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ParametersByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int IsPlanar_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int IsParametric_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        double ParamPeriodU_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        double ParamPeriodV_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Normal_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesU_([In] int iOrder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesV_([In] int iOrder);
        /// <summary>
        /// This returns an int, not the 16-bit short that IsValid_ returns, so the two results must
        /// not be read with the same width.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        int IsReverseV();
        /// <summary>
        /// The root point, normal and direction come back as VARIANTs with no type stated here;
        /// callers must check what the server returns before using it as a vector.
        /// </summary>
        [DispId(22)]
        object RootPoint { [MethodImpl(MethodImplOptions.InternalCall)][DispId(22)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(23)]
        object Normal { [MethodImpl(MethodImplOptions.InternalCall)][DispId(23)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(24)]
        object Direction { [MethodImpl(MethodImplOptions.InternalCall)][DispId(24)][return: MarshalAs(UnmanagedType.Struct)] get; }
    }

    /// <summary>
    /// The point interface carries a different Guid family from the curve and surface interfaces,
    /// so it cannot be cast to or from them.
    /// </summary>
    [Guid("B02EE831-CE9B-11D4-B850-00105ACCAC8E")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DPoint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        void SetEntity_([In] ref int iEntity);
        /// <summary>
        /// The setters are hidden in the type library but are still declared, so their slots stay
        /// in the vtable; removing a setter shifts every member after it.
        /// </summary>
        [DispId(7)]
        double X { [MethodImpl(MethodImplOptions.InternalCall)][DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(7)][TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
        [DispId(8)]
        double Y { [MethodImpl(MethodImplOptions.InternalCall)][DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(8)][TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
        [DispId(9)]
        double Z { [MethodImpl(MethodImplOptions.InternalCall)][DispId(9)] get; [MethodImpl(MethodImplOptions.InternalCall)][DispId(9)][TypeLibFunc(TypeLibFuncFlags.FHidden)] [param: In] set; }
    }

    /// <summary>
    /// This interface for triangulated surfaces adds only export and a count to the common base
    /// members.
    /// </summary>
    [Guid("FA9C9127-9D85-4F0C-AD2F-FC2B6AF83A66")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DSTL
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        void SetEntity_([In] ref int iEntity);
        /// <summary>
        /// The name is marshalled as a BSTR and identifies a shared memory block that the server
        /// writes into, so the reader must open the block under the exact same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SaveToMemory([In, MarshalAs(UnmanagedType.BStr)] string iNameOfSharedMemory);
        /// <summary>
        /// The count is read from the server on every access, so it can differ between two reads if
        /// the entity is updated in between.
        /// </summary>
        [DispId(8)]
        int TrianglesCount { [DispId(8)][MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// The first twenty-one members follow the same layout as the plane interface; only the members
    /// after IsReverseV are specific to the sphere.
    /// </summary>
    [Guid("88F1A554-D9A6-11D4-B844-006008719C4A")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface _IGeom3DSphere
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        short IsValid_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void Update_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEntity_([In] ref int iEntity);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Evaluate_([In] double iU, [In] double iV);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object NormalFromPoint_([In] double iX, [In] double iY, [In] double iZ);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int TestPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ParametersByPoint_([In, MarshalAs(UnmanagedType.Struct)] object iPoint);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        int IsPlanar_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        int IsParametric_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        double ParamPeriodU_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        double ParamPeriodV_();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Normal_([In, MarshalAs(UnmanagedType.Struct)] object iPoint, [In] double iGuess);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesU_([In] int iOrder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DiscontinuitiesV_([In] int iOrder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        int IsReverseV();
        [DispId(22)]
        object Center { [MethodImpl(MethodImplOptions.InternalCall)][DispId(22)][return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// The radius comes back as a plain double, while the center and the two directions come
        /// back as VARIANTs that need converting.
        /// </summary>
        [DispId(23)]
        double Radius { [MethodImpl(MethodImplOptions.InternalCall)][DispId(23)] get; }
        [DispId(24)]
        object OriginDir { [DispId(24)][MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(25)]
        object PoleDir { [DispId(25)][MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
