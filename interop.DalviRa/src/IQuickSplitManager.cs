/*
 * Declares an IUnknown-based COM interface that, for a given quick split id, either reports its
 * parameters or runs its tool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("38EABEAF-57D5-4B50-A080-A93BA56BB6C5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IQuickSplitManager
	{
		/// <summary>
		/// Results come back only through out parameters: the name as a BSTR-marshalled string, the
		/// direction as a VARIANT, a colour as an int and a stroke as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuickSplitParams([In] int iQuickSplitId, [MarshalAs(UnmanagedType.BStr)] out string oName, [MarshalAs(UnmanagedType.Struct)] out object oDirection, out int oColor, out double oStroke);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RunQuickSplitTool([In] int iQuickSplitId);
	}
}
