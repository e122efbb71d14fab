/*
 * Declares a dual COM interface to a native OpenGL rendering service. It covers redrawing a frame,
 * GL setup, applying colour, converting between drawable, view and world points, and querying
 * material, light, view and picking data. Every value it returns that is not a scalar crosses as a
 * VARIANT, so callers unpack the returned object themselves. The DispIds are explicit and not
 * contiguous, so late-bound callers depend on these exact numbers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("D2E43B9B-3715-40E0-A40E-F0A864CB73AD")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IOpenGLService
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RedrawFrame();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetupRenderingTransforms();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void SetupGlAttributes();

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ApplyColor([In] int Color, int Primitives);

		/// <summary>
		/// Pixel coordinates go in as ints, and the world point comes back wrapped in a VARIANT.
		/// ConvertWorldPointToDrawablePoint takes the same kind of VARIANT and returns doubles
		/// through out parameters.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ConvertDrawablePointToWorldPoint([In] int X, [In] int Y);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ConvertWorldPointToDrawablePoint([In] [MarshalAs(UnmanagedType.Struct)] object iWordPoint, out double oX, out double oY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ConvertDrawablePointToViewPoint([In] int X, [In] int Y);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddUserGeometry();

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Materials([MarshalAs(UnmanagedType.Struct)] out object oParameters);

		/// <summary>
		/// For the light count passed in, this returns a bool alongside two VARIANT out parameters,
		/// one named for double-valued data and one for int-valued data.
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool LightParameters([In] int iLightCount, [MarshalAs(UnmanagedType.Struct)] out object aDoubleParams, [MarshalAs(UnmanagedType.Struct)] out object aIntParams);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void ViewParameters([MarshalAs(UnmanagedType.Struct)] out object aCameraTr, [MarshalAs(UnmanagedType.Struct)] out object aProjectTrParams, [MarshalAs(UnmanagedType.Struct)] out object oVp);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AmbientValue();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PickRayAperture([MarshalAs(UnmanagedType.Struct)] out object oPickRay, [MarshalAs(UnmanagedType.Struct)] out object oAperture);
	}
}
