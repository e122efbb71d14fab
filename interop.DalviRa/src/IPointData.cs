/*
 * Declares an IUnknown-based COM interface whose only members are two hidden accessor pairs,
 * Elite_obj and ElitePickItemObj, written as plain methods marked SpecialName.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComConversionLoss()]
	[ComImport()]
	[Guid("61418241-E6A9-403C-9824-DA95213937B0")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IPointData
	{
		/// <summary>
		/// Each getter returns an IntPtr while its setter takes an int by reference, so the managed
		/// side never receives a typed object from these members.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		IntPtr get_Elite_obj();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		void set_Elite_obj([In] ref int pVal);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		IntPtr get_ElitePickItemObj();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void set_ElitePickItemObj([In] ref int pVal);
	}
}
