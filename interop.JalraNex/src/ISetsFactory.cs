/*
 * Imported dual COM interface for managing named entity sets and the folders that group them. No
 * member has a managed body; the runtime dispatches each call to the COM object. A set is created
 * from a name and an IEntityFilter, then fetched, edited or deleted by that same name, and
 * ActiveSet reads or assigns the active set by name. Folders are built from a VARIANT of sets or
 * created empty, and MoveSet shifts a set from a source folder to a target folder.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

[Guid("48650EA3-5C7D-11D4-B811-006008719C4A")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
[ComImport]
public interface ISetsFactory
{
	/// <summary>
	/// The name crosses as a BSTR, the filter as a COM interface pointer, and the new set comes
	/// back as ISet.
	/// </summary>
	[DispId(1)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ISet CreateSet([In] [MarshalAs(UnmanagedType.BStr)] string iSetName, [In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

	/// <summary>
	/// Name lists arrive as a VARIANT wrapped in object, so callers must cast to whatever the COM
	/// side stores in it.
	/// </summary>
	[DispId(2)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetSetNames();

	[DispId(3)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetSet([In] [MarshalAs(UnmanagedType.BStr)] string iSetName, [MarshalAs(UnmanagedType.Interface)] out ISet oSet);

	[DispId(4)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void DeleteSet([In] [MarshalAs(UnmanagedType.BStr)] string iSetName);

	[DispId(5)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void EditSet([In] [MarshalAs(UnmanagedType.BStr)] string iSetName, [In] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

	[DispId(6)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object WhereUsed([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEnt);

	/// <summary>
	/// The getter and setter share one DispId, as the get and put accessors of a COM property do.
	/// </summary>
	[DispId(1610743814)]
	string ActiveSet
	{
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[DispId(1610743814)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1610743816)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void HideOther([In] [MarshalAs(UnmanagedType.Struct)] object iSetsName);

	[DispId(7)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ISetFolder CreateSetFolder([In] [MarshalAs(UnmanagedType.Struct)] object iSetsArray);

	[DispId(8)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	ISetFolder CreateEmptySetFolder();

	[DispId(9)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void MoveSet([In] [MarshalAs(UnmanagedType.Interface)] ISet toMove, [In] [MarshalAs(UnmanagedType.Interface)] ISetFolder aSource, [In] [MarshalAs(UnmanagedType.Interface)] ISetFolder aTarget);

	[DispId(10)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void DeleteSetFolder([In] [MarshalAs(UnmanagedType.Interface)] ISetFolder aFolder);

	[DispId(11)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	void GetSetFolder([In] [MarshalAs(UnmanagedType.BStr)] string iSetFolderName, [MarshalAs(UnmanagedType.Interface)] out ISetFolder oSetFolder);

	[DispId(12)]
	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Struct)]
	object GetAllSetFolderNames();
}
