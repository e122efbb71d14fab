/*
 * Runtime-callable wrapper for the geometry services COM class. Creating it with new activates the
 * COM object registered under the class GUID. Each extern method has no managed body and is routed
 * by the runtime to that object. The calls measure, bound and compare entities passed in as
 * ISelteviaEntity or ISelteviaEntityList, and build IPointData objects for points on curves, on
 * faces, at intersections or at bare coordinates. No state is kept on the managed side. Results
 * other than doubles, booleans and interfaces come back as VARIANT objects or through out
 * parameters.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	/// <summary>
	/// ClassInterfaceType.None generates no class interface, so members are reached through the
	/// implemented interfaces, and FCanCreate marks the class as creatable.
	/// </summary>
	[ComImport, Guid("AE1B1C94-B2A0-42A8-A84A-98E08980E188"),
     ClassInterface(ClassInterfaceType.None), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class GeomServicesClass : IGeomServices, GeomServices
	{
		/// <summary>
		/// Each DispId is the dispatch ID used for late-bound calls and must match the ID the COM
		/// object publishes. Here the direction, the base position and the result all travel as
		/// VARIANTs, so callers pass boxed values and unpack a result whose layout is set on the
		/// COM side.
		/// </summary>
		[DispId(2), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetPiercingPoints([MarshalAs(UnmanagedType.Struct), In] object iDirection, [MarshalAs(UnmanagedType.Struct), In] object iBasePositin, [MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList);

		[DispId(3), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetBoundingBoxByUCS([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList, [MarshalAs(UnmanagedType.Interface), In] IUcs IUcs);

		/// <summary>
		/// Returns the minimum distance as a double and writes the two nearest points, one on each
		/// entity, into the out parameters; the COM call fills both outs.
		/// </summary>
		[DispId(4), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double MinDistancePos([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt1, [MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt2, [MarshalAs(UnmanagedType.Interface)] out IPointData oPoint1, [MarshalAs(UnmanagedType.Interface)] out IPointData oPoint2);

		[DispId(5), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double SurfacesArea([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList);

		[DispId(6), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double BodiesSurfArea([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList);

		[DispId(7), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double BodiesVolume([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList);

		[DispId(8), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double BodiesProjArea([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList);

		[DispId(9), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object BodiesCenter([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList);

		[DispId(10), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetAssemblyBoundingBox([MarshalAs(UnmanagedType.Interface), In] IModel IModel, [MarshalAs(UnmanagedType.Interface), In] IUcs IUcs);

		[DispId(11), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetBoundingBoxByAsmUCS([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList, [MarshalAs(UnmanagedType.Interface), In] IUcs IUcs);

		/// <summary>
		/// The comparison object comes back through the out parameter instead of a return value, so
		/// callers must supply a variable to receive it.
		/// </summary>
		[DispId(12), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void GetAdvanceCompare([MarshalAs(UnmanagedType.Interface)] out AdvanceCompare oAdvanceCompare);

		[DispId(13), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern EdgeConvexityType GetEdgeConvexity([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEntity, [In] double iEdgeParam);

		[DispId(14), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double GetEntityPointDistance([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt, [MarshalAs(UnmanagedType.Struct), In] object iPoint, [MarshalAs(UnmanagedType.Interface)] out IPointData oPoint);

		/// <summary>
		/// Unlike GetEntityPointDistance, the point comes first and the projected point returns as
		/// a VARIANT object rather than as an IPointData.
		/// </summary>
		[DispId(15), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double GetPointAndMeshBodyDistance([MarshalAs(UnmanagedType.Struct), In] object iPoint, [MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt, [MarshalAs(UnmanagedType.Struct)] out object iProjectedPoint);

		/// <summary>
		/// Optional with DefaultParameterValue lets C# callers omit the tolerances, so
		/// ApproxCurveToPrimitives(ent) sends 0.10000000149011612, 0.5 and 15.
		/// </summary>
		[DispId(16), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ApproxCurveToPrimitives([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt, [Optional, DefaultParameterValue(0.10000000149011612)] double iApproxTol, [Optional, DefaultParameterValue(0.5)] double iSmoothAngleTol, [Optional, DefaultParameterValue(15d)] double iSharpCornerTol);

		/// <summary>
		/// Each of the three point builders returns an IPointData interface. The curve form takes
		/// one parameter, the face form takes a U and V pair, and the intersection form takes a
		/// parameter for the first entity only.
		/// </summary>
		[DispId(17), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointData CreateIPointDataForPointOnCurve([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt, [In] double aParam, [In] EPointType aType);

		[DispId(18), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointData CreateIPointDataForPointOnFace([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt, [In] double aUParam, [In] double aVParam, [In] EPointType aType);

		[DispId(19), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointData CreateIPointDataForIntersection([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt1, [MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt2, [In] double aParam1);

		[DispId(20), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IPointData CreateIPointDataForCoordinates([In] double xCoordinate, [In] double yCoordinate, [In] double zCoordinate);

		[DispId(23), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool IsExternalEntity([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt);

		[DispId(24), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ISelteviaEntity GetExternalEntity([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntity iEnt);
	}
}
