/*
 * Wraps a COM 3D axis geometry. Every member is an extern forwarding to the COM class with this
 * Guid. It shares IsValid, Update, SetEntity, SetEntityPath and SetGeometry with Geom3DBodyClass.
 * The axis's start point, end point and vector are available only through _IGeom3DAxis.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("5B31F89F-3AEE-4DDD-95AC-3034C550C165")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class Geom3DAxisClass : IGeom3DAxis, Geom3DAxis, IGeometry3D, _IGeom3DAxis
{
	/// <summary>
	/// Validity is returned as a short, not a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern short IsValid();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Update();

	/// <summary>
	/// Hidden members take an int by reference, so the address of a 32-bit value is passed.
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

	/// <summary>
	/// The underscore-suffixed members are declared separately from IsValid, Update and SetEntity.
	/// Calling one does not call the other by name.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern short IsValid_();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Update_();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	public virtual extern void SetEntity_([In] ref int iEntity);

	/// <summary>
	/// Start point, end point and vector each come back as VARIANT objects. They are reachable only
	/// through an _IGeom3DAxis reference.
	/// </summary>
	extern object _IGeom3DAxis.StartPoint
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	extern object _IGeom3DAxis.EndPoint
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	extern object _IGeom3DAxis.Vector
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}
}
