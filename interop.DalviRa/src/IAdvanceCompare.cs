/*
 * IUnknown-only interface for comparing two face lists. It cannot be called late-bound, and its
 * method order fixes the vtable slot.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[Guid("BE7DBDD2-255B-4BB1-9AE5-97DC6EFCD4A6"), 
	ComImport,
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	public interface IAdvanceCompare
	{
		/// <summary>
		/// Takes a reference list and a compared list and fills five out lists that separate
		/// unchanged faces, partly coincident faces and unique reference faces.
		/// </summary>
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		void CompareFaces([MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iRefEntList, [MarshalAs(UnmanagedType.Interface), In] ISelteviaEntityList iEntList, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferenceUnchangedFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oOriginalPartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oReferencePartlyCoinFaces, [MarshalAs(UnmanagedType.Interface)] out ISelteviaEntityList oUniqueRefFaces);
	}
}
