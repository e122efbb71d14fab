/*
 * Dual interface for a catalog template. LoadCatalog takes a catalog path, and the other calls
 * query parameters and rows or create a document from a row at a given path. Results other than
 * counts and indexes come back as VARIANT objects that the caller unpacks.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[Guid("1E10DDA4-2F31-4AF1-AF3B-A5EBBBAB7DC8"), 
	ComImport,
	TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ISelteviaCatalogTemplate
	{
		[DispId(1), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		void LoadCatalog([MarshalAs(UnmanagedType.BStr), In] string aFullPath);

		[DispId(2), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		object GetParameterValue([MarshalAs(UnmanagedType.BStr), In] string aParamName);

		[DispId(3), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		object GetAllCatalogParametersName();

		[DispId(4), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		int GetNumberOfRows();

		/// <summary>
		/// Returns an int index for a row number. GetRowData and CreateDocument take an item index,
		/// not a row number.
		/// </summary>
		[DispId(5), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		int GetRowIndexByRowNumber([In] int iRowNumber);

		[DispId(6), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.Struct)]
		object GetRowData([In] int iItemIndex);

		[DispId(7), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		void CreateDocument([In] int iItemIndex, [MarshalAs(UnmanagedType.BStr), In] string aFullPath);

		/// <summary>
		/// Returns the underlying catalog as a raw IUnknown, which must be cast before use.
		/// </summary>
		[DispId(8), _CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
         [return: MarshalAs(UnmanagedType.IUnknown)]
		object GetCSelteviaCatalogInterface();
	}
}
