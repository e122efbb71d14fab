/*
 * Declares the dual COM interface for a slot object. Beside the Id, Type, Used, IsValid and Add
 * members it shares with the other interfaces here, it exposes a slot width and its dimension
 * type, a creation type, input points or an input curve, an arc radius, and GetSlotIds. Members
 * bind by vtable order, so their sequence must stay as declared.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Dispatch interface that the coclass implements explicitly beside its default interface.
/// </summary>
[Guid("B4EFD15B-F0D8-4C5A-A5E4-7E3E7F5CE90B")]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _ISkSlot
{
	int Id
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	SketchObjectType Type
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
	}

	int Used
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
	void IsValid();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	int Add([In] ref int Sketch);

	/// <summary>
	/// SlotWidthFreePoint, like InputPoints below, travels as a VARIANT in both directions. The
	/// setter accepts any object the marshaler can convert, and the caller must cast what the
	/// getter returns.
	/// </summary>
	object SlotWidthFreePoint
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		set;
	}

	SlotWidthDimensionType SlotWidthDimensionType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	double SlotWidth
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	SlotCreationType SlotCreationType
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	object InputPoints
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
	/// InputCurve is passed as an ISkCurve interface pointer, the only typed input on this
	/// interface.
	/// </summary>
	ISkCurve InputCurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Interface)]
		set;
	}

	double RadiusForArc
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// GetSlotIds returns a VARIANT as object, and the caller must cast it to whatever the server
	/// returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetSlotIds();
}
