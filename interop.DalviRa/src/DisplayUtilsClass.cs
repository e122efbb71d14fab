/*
 * Wraps COM display utilities. Each extern member forwards to the COM class with this Guid. They
 * cover suspend and resume, render mode for an entity list, getting and setting the display
 * transformation, and converting points between drawable, world and view coordinates.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("07405F00-37F8-4955-9F6B-69EFFB0727A9")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class DisplayUtilsClass : IDisplayUtils, DisplayUtils, IInteraction
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Suspend();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Resume();

	/// <summary>
	/// When iTransparencyLevel is omitted, C# passes 0.5. The entity list goes across as a COM
	/// interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void RenderModeBySelection([In][MarshalAs(UnmanagedType.Interface)] ISelteviaEntityList iEntList, [In] RenderOption iMode, double iTransparencyLevel = 0.5);

	/// <summary>
	/// Both the getter and SetDisplayTransformation carry the transformation as a VARIANT object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object GetDisplayTransformation();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetDisplayTransformation([In][MarshalAs(UnmanagedType.Struct)] object PictureData);

	/// <summary>
	/// Takes int coordinates and returns the point as a VARIANT object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object ConvertDrawablePointToWorldPoint([In] int X, [In] int Y);

	/// <summary>
	/// Goes the other way with different types: the world point comes in as a VARIANT and X and Y
	/// come back as doubles through out parameters.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ConvertWorldPointToDrawablePoint([In][MarshalAs(UnmanagedType.Struct)] object iWordPoint, out double oX, out double oY);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	public virtual extern object ConvertDrawablePointToViewPoint([In] int X, [In] int Y);
}
