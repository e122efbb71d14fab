/*
 * Wraps a creatable COM manager of quick splits keyed by integer id. For a given id,
 * QuickSplitParams returns a BSTR name, a VARIANT direction, an int colour and a double stroke.
 * RunQuickSplitTool takes the same kind of id.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("B372F9E7-0FFE-47EB-8E8C-BE716D294561")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class QuickSplitManagerClass : IQuickSplitManager, QuickSplitManager
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void QuickSplitParams([In] int iQuickSplitId, [MarshalAs(UnmanagedType.BStr)] out string oName, [MarshalAs(UnmanagedType.Struct)] out object oDirection, out int oColor, out double oStroke);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RunQuickSplitTool([In] int iQuickSplitId);
	}
}
