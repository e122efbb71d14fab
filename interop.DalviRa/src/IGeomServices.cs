/*
 * Declares a COM interface whose members all run in native code. Each member takes entities,
 * entity lists, a UCS, a model or plain doubles, and returns a double, an enum, a bool, an
 * IPointData or a VARIANT boxed as object. Nothing is computed on the managed side: the runtime
 * marshals the arguments, calls the native method and converts its result. Callers reach it
 * through the GeomServices coclass interface, which shares this Guid. Several results come back as
 * untyped VARIANTs, so the caller must inspect and cast them at run time.
 */
namespace interop.DalviRa
{
    /// <summary>
    /// TypeLibType 4160 is 4096 plus 64, the FDispatchable and FDual flags. With no InterfaceType
    /// attribute, the runtime treats the interface as dual. The declared methods therefore follow
    /// the IDispatch slots in the vtable and must keep this order. Moving, adding or removing one
    /// shifts every later slot, so calls reach the wrong native method.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("C6E83059-08F0-4CE3-9AEE-0F30146A3794")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IGeomServices
    {
        /// <summary>
        /// Direction and base position go in as VARIANTs, so their layout is up to the caller,
        /// while the entity list goes in as an interface pointer. The result is a VARIANT that the
        /// runtime converts to whatever managed object matches its type, so check its type and cast
        /// it. No method here has PreserveSig, so a failing HRESULT from native code is thrown as
        /// an exception instead of being returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPiercingPoints([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iDirection, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iBasePositin, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// Takes an entity list and a UCS, both as interface pointers, and returns a VARIANT whose
        /// contents are set by the native side. The parameter named IUcs shares its type's name,
        /// which is legal because the type is fully qualified with global::.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBoundingBoxByUCS([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IUcs IUcs);

        /// <summary>
        /// One native call returns a double and fills two IPointData out-parameters. The runtime
        /// assigns them after the call returns, and a null interface pointer from native code
        /// arrives as a null reference, so test both before use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        double MinDistancePos([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt2, [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::interop.DalviRa.IPointData oPoint1, [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::interop.DalviRa.IPointData oPoint2);

        /// <summary>
        /// Only the list pointer crosses the boundary. The double is the native method's [out,
        /// retval] value, which the runtime unwraps into the managed return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        double SurfacesArea([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// Has exactly the same signature as SurfacesArea, so swapping their declaration order
        /// would still compile but would silently swap which native routine runs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        double BodiesSurfArea([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// BodiesVolume, BodiesSurfArea and BodiesProjArea have identical signatures, so the
        /// compiler cannot catch a misordered declaration. Only the vtable position picks the
        /// native routine.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        double BodiesVolume([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// Returns a double like its neighbours. A null or empty list is passed straight through to
        /// native code, and any failure it reports comes back as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        double BodiesProjArea([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// Unlike the neighbouring area and volume calls, this returns a VARIANT. The result
        /// arrives as whatever object the native side packs, so check its runtime type before
        /// casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object BodiesCenter([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// Takes an IModel rather than an entity list, plus a UCS, and returns a VARIANT like
        /// GetBoundingBoxByUCS. Both arguments are interface pointers, so the runtime passes the
        /// COM objects behind the managed references.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAssemblyBoundingBox([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IModel IModel, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IUcs IUcs);

        /// <summary>
        /// Has the same parameter and return types as GetBoundingBoxByUCS, so only slot order tells
        /// the two apart; keep them in this sequence.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBoundingBoxByAsmUCS([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IUcs IUcs);

        /// <summary>
        /// Takes no input and returns void, handing back an AdvanceCompare through an out-parameter
        /// instead of an [out, retval]. If the call fails, an exception is thrown and the out value
        /// is never observed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        void GetAdvanceCompare([global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::interop.DalviRa.AdvanceCompare oAdvanceCompare);

        /// <summary>
        /// The EdgeConvexityType result is marshaled as its underlying integer. A value the enum
        /// does not name still arrives as a cast number, so a switch on it needs a default branch.
        /// iEdgeParam is passed by value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        global::interop.DalviRa.EdgeConvexityType GetEdgeConvexity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEntity, [global::System.Runtime.InteropServices.In()] double iEdgeParam);

        /// <summary>
        /// The point goes in as a VARIANT, but the found point comes back as an IPointData
        /// out-parameter, so input and output use different representations. The double is the
        /// return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        double GetEntityPointDistance([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint, [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::interop.DalviRa.IPointData oPoint);

        /// <summary>
        /// Takes the point first and the entity second, the reverse of GetEntityPointDistance. It
        /// returns its extra point as an out VARIANT rather than an IPointData, so that value must
        /// be cast after checking its type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        double GetPointAndMeshBodyDistance([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object iProjectedPoint);

        /// <summary>
        /// The three tolerances are optional. Callers that omit them pass 0.10000000149011612, 0.5
        /// and 15; the first is 0.1 rounded to single precision and widened to double. C# bakes
        /// these defaults into each call site from metadata, so changing them here affects only
        /// code compiled afterwards.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ApproxCurveToPrimitives([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(0.10000000149011612)] double iApproxTol, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(0.5)] double iSmoothAngleTol, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(15d)] double iSharpCornerTol);

        /// <summary>
        /// Builds an IPointData from an entity, one double and an EPointType. The face variant
        /// below takes aUParam and aVParam instead of a single aParam.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData CreateIPointDataForPointOnCurve([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.In()] double aParam, [global::System.Runtime.InteropServices.In()] global::interop.DalviRa.EPointType aType);

        /// <summary>
        /// Like the curve variant but with two doubles, aUParam then aVParam. Both are plain
        /// doubles, so a swapped pair still compiles and reaches native code unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(18)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData CreateIPointDataForPointOnFace([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.In()] double aUParam, [global::System.Runtime.InteropServices.In()] double aVParam, [global::System.Runtime.InteropServices.In()] global::interop.DalviRa.EPointType aType);

        /// <summary>
        /// Takes two entity pointers but only one double, aParam1. The signature has no parameter
        /// value for iEnt2.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(19)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData CreateIPointDataForIntersection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt2, [global::System.Runtime.InteropServices.In()] double aParam1);

        /// <summary>
        /// Takes three doubles by value, with no VARIANT or entity involved. For example, (1, 2, 3)
        /// passes xCoordinate 1, yCoordinate 2 and zCoordinate 3, and the call returns an
        /// IPointData reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(20)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData CreateIPointDataForCoordinates([global::System.Runtime.InteropServices.In()] double xCoordinate, [global::System.Runtime.InteropServices.In()] double yCoordinate, [global::System.Runtime.InteropServices.In()] double zCoordinate);

        /// <summary>
        /// The bool return has no MarshalAs, so in a COM interface it is marshaled as VARIANT_BOOL,
        /// where 0 becomes false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(23)]
        bool IsExternalEntity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt);

        /// <summary>
        /// Takes and returns an ISelteviaEntity. It can be paired with IsExternalEntity, but
        /// nothing in the signature makes callers test first, and a null pointer from native code
        /// comes back as a null reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(24)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.ISelteviaEntity GetExternalEntity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt);

    }
}
