/*
 * Wraps a creatable COM figure that holds controls. AddControl creates a control of one of the
 * SPControlType kinds and returns it as a plain object, and GetControls returns the controls in a
 * single VARIANT.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("0FCE4FED-055E-4C36-B6CD-C59280639493")]
	[ComImport]
	[ComConversionLoss]
	public class SPFigureClass : ISPFigure, SPFigure, IEliteConnection
	{
		/// <summary>
		/// The result is marshalled from IUnknown, so a caller casts it to the control interface it
		/// needs, such as ISPControl.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object AddControl([In] SPControlType iControlType);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetControls();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IntPtr get_EliteObject();

		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_EliteObject([In] ref int pVal);
	}
}
