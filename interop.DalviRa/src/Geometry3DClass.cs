/*
 * Runtime-callable wrapper for a 3D geometry COM object that implements IGeometry3D, Geometry3D
 * and _IGeometry3D. Its members carry no DispIds, so their binding comes from those interfaces.
 * IsValid_, Update_ and SetEntity_ repeat the plain members under separate names.
 */
using System;
using System.Runtime.InteropServices;
using _CompilerServices = System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[ComImport, Guid("B3591558-5C9E-469F-99B0-9A2F991D12CD"),
     ClassInterface(ClassInterfaceType.None), 
	 TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class Geometry3DClass : IGeometry3D, Geometry3D, _IGeometry3D
	{
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern short IsValid();
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Update();
		/// <summary>
		/// The hidden setters take an int by reference, so the marshaller passes the address of the
		/// caller's int. FHidden hides them only from type library browsers, not from callers.
		/// </summary>
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void SetEntity([In] ref int iEntity);
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void SetEntityPath([In] ref int iEntity);
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void SetGeometry([In] ref int iGeom);
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern short IsValid_();
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Update_();
		[_CompilerServices.MethodImpl(_CompilerServices.MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void SetEntity_([In] ref int iEntity);
	}
}
