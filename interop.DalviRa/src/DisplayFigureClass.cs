/*
 * Gives managed code a COM display figure. Every member is an extern InternalCall, so the runtime
 * forwards each call to the COM object created for this class Guid. Id, Show and Primitives are
 * declared only as explicit _IDisplayFigure members.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("AB8E9964-BC68-45BA-8F74-7E9BD44AF826")]
[ClassInterface(ClassInterfaceType.None)]
[ComConversionLoss]
[ComImport]
public class DisplayFigureClass : IDisplayFigure, DisplayFigure, IEliteConnection, _IDisplayFigure
{
	/// <summary>
	/// Passes the PrimitiveType on and returns the new primitive as an IDisplayFigureAttribute
	/// interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern IDisplayFigureAttribute CreatePrimitive([In] PrimitiveType iType);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	public virtual extern nint get_EliteObject();

	/// <summary>
	/// The setter takes an int by reference, so the address of a 32-bit value is passed, while the
	/// getter returns a native-sized nint.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	public virtual extern void set_EliteObject([In] ref int pVal);

	public virtual extern RenderOption RenderMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

	public virtual extern double Transparency { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

	/// <summary>
	/// Explicit members can be reached only through an _IDisplayFigure reference, never through a
	/// DisplayFigureClass variable.
	/// </summary>
	extern int _IDisplayFigure.Id
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
	}

	extern int _IDisplayFigure.Show
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		set;
	}

	/// <summary>
	/// Comes back as a VARIANT, so callers get an object and must cast it themselves.
	/// </summary>
	extern object _IDisplayFigure.Primitives
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	extern IDisplayFigureAttribute _IDisplayFigure.CreatePrimitive([In] PrimitiveType iType);
}
