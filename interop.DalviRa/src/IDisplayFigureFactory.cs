using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Makes display figures and keeps the ones pushed into the view; Refresh redraws them.
/// </summary>
[Guid("A847BA22-6DA6-40A1-A130-F9A10DE29590")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IDisplayFigureFactory
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	DisplayFigure NewFigure();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	DisplayFigure GetFigureByID([In] int iId);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void PushFigure([In] [MarshalAs(UnmanagedType.Interface)] DisplayFigure iFig);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void PopFigure([In] [MarshalAs(UnmanagedType.Interface)] DisplayFigure iFig);

	[MethodImpl(MethodImplOptions.InternalCall)]
	void Refresh();

	/// <summary>
	/// The figures pushed so far, in one VARIANT (their IDs or the figures themselves).
	/// </summary>
	object FigureList { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; }
}

/// <summary>
/// Coclass interface of DisplayFigureFactoryClass; it shares the Guid of its default interface
/// IDisplayFigureFactory.
/// </summary>
[Guid("A847BA22-6DA6-40A1-A130-F9A10DE29590")]
[CoClass(typeof(DisplayFigureFactoryClass))]
[ComImport]
public interface DisplayFigureFactory : IDisplayFigureFactory
{
}
