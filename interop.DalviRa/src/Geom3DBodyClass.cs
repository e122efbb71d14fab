/*
 * Wraps a COM 3D body geometry whose extern members forward to the COM class with this Guid.
 * Volume, projected area and surface area return doubles, while Center and Box return VARIANTs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("A098D66D-BF99-407B-BFB7-22F3B9AF43B1")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class Geom3DBodyClass : IGeom3DBody, Geom3DBody, IGeometry3D, _IGeom3DBody
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern double Volume();

	/// <summary>
	/// Center and Box are returned as VARIANT objects that callers must cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object Center();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object Box();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern double ProjArea();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern double SurfArea();

	/// <summary>
	/// Validity is returned as a short, with the same signature as Geom3DAxisClass.IsValid.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern short IsValid();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Update();

	/// <summary>
	/// Hidden setters take an int by reference, so the address of a 32-bit value is passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	public virtual extern void SetEntity([In] ref int iEntity);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	public virtual extern void SetEntityPath([In] ref int iEntity);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	public virtual extern void SetGeometry([In] ref int iGeom);
}
