/*
 * Wraps a COM object driven by integer type codes: Add and Remove take a code, CreateInstance
 * returns an object for one, and Register takes another CreateInstance. Every member is hidden in
 * the type library and is carried out by the COM object.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("59D112EA-983A-4B3D-8F4B-CC3A71408083")]
	[ClassInterface(ClassInterfaceType.None)]
	public class CreateInstanceClass : ICreateInstance, CreateInstance, IModuleVersion
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Add([In] int iType, [In] [MarshalAs(UnmanagedType.Interface)] CreateInstance iInstance);
		/// <summary>
		/// The object arrives as a bare IUnknown, so callers must cast it to an interface it
		/// supports; an unsupported cast throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object CreateInstance([In] int iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Remove([In] int iType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Register([In] [MarshalAs(UnmanagedType.Interface)] CreateInstance iMaster);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Free();
		/// <summary>
		/// Get returns a BSTR converted to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Get();
	}
}
