/*
 * Declares five callbacks a dispatch-only COM source makes as features are added, removed,
 * modified, suppressed or unsuppressed; each one sends the same four arguments, with the strings
 * marshaled as BSTRs and the call routed by DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

/// <summary>
/// Dispatch-only source interface for feature changes; its Guid is the one the event provider
/// looks up.
/// </summary>
[Guid("B1E2D3C4-5A6F-4B7C-8D9E-0F1A2B3C4D5E")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[TypeLibType(TypeLibTypeFlags.FDispatchable)]
[ComImport]
public interface _IFeatureEvents
{
	/// <summary>
	/// The source picks a method by its DispId, so changing any of 1 to 5 sends that call to
	/// another method or to none.
	/// </summary>
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnFeatureAdded([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.BStr)] string featureName, [In] int suppressState, [In] int features);

	[DispId(2)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnFeatureRemoved([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.BStr)] string featureName, [In] int suppressState, [In] int features);

	[DispId(3)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnFeatureModified([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.BStr)] string featureName, [In] int suppressState, [In] int features);

	[DispId(4)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnFeatureSuppressed([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.BStr)] string featureName, [In] int suppressState, [In] int features);

	/// <summary>
	/// All five methods share one signature, so only the DispId tells them apart.
	/// </summary>
	[DispId(5)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void OnFeatureUnsuppressed([In] [MarshalAs(UnmanagedType.BStr)] string path, [In] [MarshalAs(UnmanagedType.BStr)] string featureName, [In] int suppressState, [In] int features);
}
