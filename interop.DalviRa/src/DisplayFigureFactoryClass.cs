/*
 * Wraps a COM figure factory whose extern members all forward to the COM class with this Guid. It
 * creates figures, looks them up by int id, pushes and pops them, and exposes the figure list.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[Guid("A4FCCFFA-813F-4A6C-B0AC-1FA372526FF1")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
public class DisplayFigureFactoryClass : IDisplayFigureFactory, DisplayFigureFactory, IInteraction
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern DisplayFigure NewFigure();

	/// <summary>
	/// The int id is passed through as given. The result is marshalled back as a DisplayFigure
	/// interface.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern DisplayFigure GetFigureByID([In] int iId);

	/// <summary>
	/// PushFigure and PopFigure both take the figure as a COM interface pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void PushFigure([In][MarshalAs(UnmanagedType.Interface)] DisplayFigure iFig);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void PopFigure([In][MarshalAs(UnmanagedType.Interface)] DisplayFigure iFig);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Refresh();

	/// <summary>
	/// Returned as a VARIANT, so the managed value is a plain object that needs casting.
	/// </summary>
	public virtual extern object FigureList { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
}
