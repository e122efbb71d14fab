/*
 * Declares a COM dual interface for a named set of entities. A caller can create a filter of a
 * given enum kind with CreateFilter_, attach one with SetFilter_, read it back with GetFilter_,
 * and call Select_ to get an entity list. Every body is supplied by the runtime forwarding to the
 * COM object, so member order must match its vtable.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("1A6C7A71-BAD2-11D4-B7AF-00105ACCAE9F")]
	[ComImport]
	public interface _ISet
	{
		/// <summary>
		/// The name crosses the boundary as a BSTR in both directions.
		/// </summary>
		[DispId(1)]
		string Name { [DispId(1)][return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(1)][param: In][param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ISelteviaEntityList Select_();

		/// <summary>
		/// The filter travels as a COM interface pointer.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetFilter_([In][MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEntityFilter GetFilter_();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEntityFilter CreateFilter_([In] EFilterEnumType iType);
	}
}
