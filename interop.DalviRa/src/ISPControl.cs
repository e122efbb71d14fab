/*
 * Declares an IUnknown-based COM interface with one hidden accessor pair, FigureEliteObject,
 * written as SpecialName methods. The getter yields a raw IntPtr and the setter takes an int by
 * reference, so callers manage that handle themselves.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComConversionLoss()]
	[ComImport()]
	[Guid("12854378-16CC-4042-B17C-6CE2C39D851F")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ISPControl
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr get_FigureEliteObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		void set_FigureEliteObject([In] ref int pVal);
	}
}
