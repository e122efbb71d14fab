/*
 * Wraps a creatable COM button control whose only declared members are two hidden property pairs,
 * EliteObject and FigureEliteObject. Each pair returns a native handle as IntPtr and takes one by
 * reference as int.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComConversionLoss]
	[Guid("E2A36141-0647-4DC3-B44A-7D8934A633EF")]
	[ComImport]
	public class SPButtonClass : ISPButton, SPButton, IEliteConnection, ISPControl
	{
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IntPtr get_EliteObject();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_EliteObject([In] ref int pVal);

		/// <summary>
		/// FigureEliteObject is a separate handle from EliteObject. Because the class implements
		/// ISPControl, a button can be passed wherever SPManagerClass.FireEvent expects a control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		public virtual extern IntPtr get_FigureEliteObject();

		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_FigureEliteObject([In] ref int pVal);
	}
}
