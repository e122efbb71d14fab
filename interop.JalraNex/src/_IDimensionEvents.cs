/*
 * Declares the callbacks a dispatch-only COM source makes when a dimension's value changes or its
 * name changes; the runtime routes each call by its DispId and marshals every string as a BSTR.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

/// <summary>
/// Dispatch-only source interface for dimension changes; its Guid is the one the event provider
/// looks up.
/// </summary>
[Guid("F5A6B7C8-9D0E-4F12-B345-6789ABCDEF12")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IDimensionEvents
{
	/// <summary>
	/// The source reaches this method through dispatch ID 1, and its arguments arrive by position,
	/// so their order and types must stay as listed.
	/// </summary>
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnDimensionUpdated([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.BStr)] string dimensionName, [In] double value, [In] double tolleranceValue, [In] [MarshalAs(UnmanagedType.BStr)] string tolleranceString, [In] [MarshalAs(UnmanagedType.BStr)] string name, [In] bool isDriven, [In] bool isRadial, [In] [MarshalAs(UnmanagedType.BStr)] string namespacePath, [In] int suppressState, [In] [MarshalAs(UnmanagedType.BStr)] string partName, [In] int features);

	/// <summary>
	/// Dispatch ID 2 carries both the old and the new name of the dimension.
	/// </summary>
	[DispId(2)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnDimensionRenamed([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.BStr)] string oldName, [In] [MarshalAs(UnmanagedType.BStr)] string dimensionName, [In] [MarshalAs(UnmanagedType.BStr)] string namespacePath, [In] int suppressState, [In] [MarshalAs(UnmanagedType.BStr)] string partName, [In] int features);
}
