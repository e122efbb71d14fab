/*
 * Exposes a creatable COM rendering service to .NET. Each extern method has no managed body; the
 * runtime forwards the call to the COM object identified by the Guid below. The calls cover three
 * areas: frame and transform setup, conversion between drawable pixel coordinates and world or
 * view points, and reads of material, light, camera and picking parameters. Those parameters come
 * back as VARIANTs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through IOpenGLService or OpenGLService. The DispId values must match the numbers
	/// the COM class publishes for late-bound IDispatch calls.
	/// </summary>
	[ComImport]
	[Guid("6724FDEC-FCCF-4E31-9DC4-EBA69CFEA562")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class OpenGLServiceClass : IOpenGLService, OpenGLService
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void RedrawFrame();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void SetupRenderingTransforms();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void SetupGlAttributes();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void ApplyColor([In] int Color, int Primitives);

		/// <summary>
		/// Pixel coordinates go in as integers and the world point comes back as a VARIANT.
		/// ConvertWorldPointToDrawablePoint takes such a VARIANT and returns doubles rather than
		/// ints, so the two directions use different coordinate types.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern object ConvertDrawablePointToWorldPoint([In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern void ConvertWorldPointToDrawablePoint([In] [MarshalAs(UnmanagedType.Struct)] object iWordPoint, out double oX, out double oY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(18)]
		public virtual extern object ConvertDrawablePointToViewPoint([In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void AddUserGeometry();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern void Materials([MarshalAs(UnmanagedType.Struct)] out object oParameters);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern bool LightParameters([In] int iLightCount, [MarshalAs(UnmanagedType.Struct)] out object aDoubleParams, [MarshalAs(UnmanagedType.Struct)] out object aIntParams);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void ViewParameters([MarshalAs(UnmanagedType.Struct)] out object aCameraTr, [MarshalAs(UnmanagedType.Struct)] out object aProjectTrParams, [MarshalAs(UnmanagedType.Struct)] out object oVp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(23)]
		public virtual extern object AmbientValue();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PickRayAperture([MarshalAs(UnmanagedType.Struct)] out object oPickRay, [MarshalAs(UnmanagedType.Struct)] out object oAperture);
	}
}
