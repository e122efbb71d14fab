/*
 * Creatable COM class of the entity list. Constructing it asks COM for the object registered under
 * the class Guid, and each extern member forwards to that object by its DispId, so the collection
 * lives on the native side and is reached through foreach, Add, Remove, AddFromList and
 * IsEntityExist.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
	[ComImport]
	[Guid("3A63FCB0-2CE0-11D4-B7FF-00105ACCAC8E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class SelteviaEntityListClass : ISelteviaEntityList, SelteviaEntityList, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enumerator id; the custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator so that foreach works on the list.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Remove([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
		/// <summary>
		/// Appends every entity of another list. The parameter is the coclass interface rather than
		/// ISelteviaEntityList, so the marshaler expects that interface on the argument.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddFromList([In] [MarshalAs(UnmanagedType.Interface)] SelteviaEntityList iEntity);
		/// <summary>
		/// The int result is passed on as the native side returns it and is not converted to bool.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsEntityExist([In] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
	}
}
