/*
 * Declares an IUnknown-based COM interface to a figure manager. CreateFigure yields SPFigure
 * objects of the kind that AddFigure and RemoveFigure accept, and GetFigures returns figures
 * inside a VARIANT. Show and DeActivate take no figure.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("B7FA1572-2E5E-4034-8143-5E0A91EF7470")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISPManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Show([In] int iShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeActivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddFigure([In] [MarshalAs(UnmanagedType.Interface)] SPFigure iFigure);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveFigure([In] [MarshalAs(UnmanagedType.Interface)] SPFigure iFigure);

		/// <summary>
		/// iGroupID is a 16-bit short, while the other three arguments are 32-bit ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SPFigure CreateFigure([In] short iGroupID, [In] int iHasAttachment, [In] int iDeletable, [In] int iHideShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFigures();
	}
}
