/*
 * Declares a hidden dual COM interface for a display figure. It has a read-only Id, a read-write
 * Show integer and a Primitives value marshalled as a VARIANT. CreatePrimitive builds a primitive
 * of the requested type and returns its attribute interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Dispatch interface that the coclass implements explicitly beside its default interface.
/// </summary>
[Guid("87D00DB7-6ADD-464E-BE9B-943073241878")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IDisplayFigure
{
	int Id
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
	}

	int Show
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// Returned as a VARIANT, so callers must cast the object to whatever shape it holds at run
	/// time.
	/// </summary>
	object Primitives
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	/// <summary>
	/// The result comes back as an interface pointer, so the caller works with the attribute
	/// through IDisplayFigureAttribute.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IDisplayFigureAttribute CreatePrimitive([In] PrimitiveType iType);
}
