/*
 * Wraps a creatable COM 3D point entity that implements six interfaces. Its members cover entity
 * identity and state (ID, Type, Model, Show, IsAlive), attribute attachment and lookup, hidden
 * accessors for native handles, and the coordinate data of _IPoint3D. Every member is extern and
 * forwarded by the runtime to the COM object, so all behaviour lives on the COM side. Coordinates,
 * point type and the related entity list are implemented explicitly for _IPoint3D, which hides
 * them from a plain Point3DClass reference.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace interop.DalviRa
{
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("403ADEC4-B180-11D5-A71D-000476215633")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[ComConversionLoss]
	public class Point3DClass : IGeom3DPoint, Point3D, ISelteviaEntity, IAttributeSink, IPointData, _IPoint3D
	{
		/// <summary>
		/// Each hidden get_/set_ pair is one COM property seen as two methods. Getters return
		/// IntPtr and setters take a ref int, so a caller converts between the two forms itself.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteInternalEntity();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_EliteInternalEntity([In] ref int oEntity);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteEntity();

		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_EliteEntity([In] ref int oPath);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsOwnerWireBody();

		/// <summary>
		/// These DispIds in the 0x6002xxxx range identify the properties to IDispatch callers and
		/// must stay as published by the COM class.
		/// </summary>
		[DispId(0x60020000)]
		public virtual extern int ID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60020001)]
		public virtual extern EntityEnumType Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[DispId(0x60020006)]
		public virtual extern IGeometry3D Geometry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(0x60020008)]
		public virtual extern IModel Model { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		/// <summary>
		/// Show is the only read-write property among these entity properties. It carries
		/// visibility as an int, whereas IsAlive below returns bool.
		/// </summary>
		[DispId(0x60020009)]
		public virtual extern int Show { [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(0x6002000B)]
		public virtual extern bool IsAlive { [MethodImpl(MethodImplOptions.InternalCall)] get; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Attach([In] [MarshalAs(UnmanagedType.Interface)] Attribute IAttribute);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach([In] [MarshalAs(UnmanagedType.Interface)] Attribute IAttribute);

		/// <summary>
		/// Looks an attribute up by both its AttributeEnumType and a name marshalled as a BSTR.
		/// GetAttributes below takes no filter and returns a single VARIANT.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern Attribute GetAttribute([In] AttributeEnumType iType, [In] [MarshalAs(UnmanagedType.BStr)] string iName);

		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetAttributes();

		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IntPtr get_Elite_obj();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_Elite_obj([In] ref int pVal);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern IntPtr get_ElitePickItemObj();

		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_ElitePickItemObj([In] ref int pVal);

		/// <summary>
		/// The underscore-suffixed members are declared separately from their unsuffixed
		/// counterparts above. Each is its own COM entry, so changing one signature leaves the
		/// other as it is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_EliteEntity_();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		public virtual extern void set_EliteEntity_([In] ref int oPath);

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IntPtr get_EliteInternalEntity_();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_EliteInternalEntity_([In] ref int oEntity);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int IsOwnerWireBody_();

		/// <summary>
		/// X is reachable only after casting to _IPoint3D, for example ((_IPoint3D)p).X = 1.5. Each
		/// get and set is a separate call into the COM object.
		/// </summary>
		extern double _IPoint3D.X
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double _IPoint3D.Y
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern double _IPoint3D.Z
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// DataType uses the EPointType enum. Entities below passes an ISelteviaEntityList,
		/// marshalled as a COM interface, in both directions.
		/// </summary>
		extern EPointType _IPoint3D.DataType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern ISelteviaEntityList _IPoint3D.Entities
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}
	}
}
