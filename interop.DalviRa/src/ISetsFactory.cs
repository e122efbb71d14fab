/*
 * Declares a dual COM interface that creates, looks up, edits and deletes named Set objects and
 * groups them into SetFolder objects. CreateSet and EditSet take a BSTR name together with an
 * IEntityFilter. Folders are reached by name through GetSetFolder, or by interface pointer for
 * MoveSet and DeleteSetFolder. Collections such as set names, folder names and WhereUsed results
 * come back as VARIANTs that callers must unpack.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport()]
	[Guid("48650EA3-5C7D-11D4-B811-006008719C4A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ISetsFactory
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Set CreateSet([In] [MarshalAs(UnmanagedType.BStr)] string iSetName, [In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetSetNames();

		/// <summary>
		/// GetSet and GetSetFolder hand back their result through an out parameter rather than a
		/// return value, unlike CreateSet and CreateSetFolder.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSet([In] [MarshalAs(UnmanagedType.BStr)] string iSetName, [MarshalAs(UnmanagedType.Interface)] out Set oSet);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteSet([In] [MarshalAs(UnmanagedType.BStr)] string iSetName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void EditSet([In] [MarshalAs(UnmanagedType.BStr)] string iSetName, [In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object WhereUsed([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEnt);

		/// <summary>
		/// HideOther is the only member without a small sequential DispId, and it takes all the set
		/// names as one VARIANT.
		/// </summary>
		[DispId(0x60020008)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void HideOther([In] [MarshalAs(UnmanagedType.Struct)] object iSetsName);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SetFolder CreateSetFolder([In] [MarshalAs(UnmanagedType.Struct)] object iSetsArray);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.Interface)]
		SetFolder CreateEmptySetFolder();

		/// <summary>
		/// Callers must supply both the source folder and the target folder along with the set
		/// being moved.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void MoveSet([In] [MarshalAs(UnmanagedType.Interface)] Set toMove, [In] [MarshalAs(UnmanagedType.Interface)] SetFolder aSource, [In] [MarshalAs(UnmanagedType.Interface)] SetFolder aTarget);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void DeleteSetFolder([In] [MarshalAs(UnmanagedType.Interface)] SetFolder aFolder);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetSetFolder([In] [MarshalAs(UnmanagedType.BStr)] string iSetFolderName, [MarshalAs(UnmanagedType.Interface)] out SetFolder oSetFolder);

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAllSetFolderNames();
	}
}
