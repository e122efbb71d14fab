/*
 * Exposes an angular-dimension sketch object from a COM library as a creatable .NET class. None of
 * its members has a managed body, so the runtime forwards every call and property access to the
 * native COM object. The public virtual members form the default surface. The _ISkDimension
 * members are explicit implementations, so they can only be reached after casting to that
 * interface. Dimension data such as the value, the referenced objects and the text position pass
 * through them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: ImportedFromTypeLib("DalviRa.dll")]
namespace interop.DalviRa
{
	/// <summary>
	/// The Guid is the class identifier the runtime uses to create the underlying COM object when
	/// the class is constructed with new. ClassInterfaceType.None means no class interface is
	/// generated, so clients work through the listed interfaces.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComConversionLoss]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("77E5A991-D422-11D4-811F-00105A72D215")]
	public class SkAngularDimClass : ISkDimension, SkAngularDim, ISkObject, _ISkDimension
	{
		/// <summary>
		/// These form a hidden accessor pair for the native geometry. The getter yields a raw
		/// IntPtr, while set_SkGeom receives an int passed by reference with In direction only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern IntPtr get_SkGeom();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void set_SkGeom([In] ref int Geom);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern int Add([In] ref int Sketch);

		/// <summary>
		/// This is an explicit implementation. It is not visible on a SkAngularDimClass variable,
		/// so use ((_ISkDimension)dim).Id to read or assign it.
		/// </summary>
		extern int _ISkDimension.Id
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		extern SketchObjectType _ISkDimension.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern int _ISkDimension.Used
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[param: In]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern void _ISkDimension.IsValid();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		extern int _ISkDimension.Add([In] ref int Sketch);

		extern SketchDimensionType _ISkDimension.DimType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double _ISkDimension.Value
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Objects and TextPos travel as VARIANTs, so callers receive a boxed object and must cast
		/// it to whatever type the COM side supplies.
		/// </summary>
		extern object _ISkDimension.Objects
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		extern object _ISkDimension.TextPos
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}
}
