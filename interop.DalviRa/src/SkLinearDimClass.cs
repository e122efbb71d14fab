/*
 * Exposes a COM linear dimension object as a managed class with no bodies: each extern
 * InternalCall member is forwarded to the COM object, and a failing HRESULT becomes an exception.
 * Unlike the curve wrappers, it has no evaluation or point methods. It exposes the dimension's
 * type, its numeric Value, and two VARIANT properties, Objects and TextPos. Members prefixed
 * _ISkDimension are explicit implementations reachable only through that interface, while the
 * public virtual ones serve the other listed interfaces.
 */
namespace interop.DalviRa
{
	/// <summary>
	/// Only the listed interfaces are exposed, with no class interface. The Guid is the coclass
	/// that new activates, and FCanCreate marks it as creatable.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("183BD885-C50F-11D4-811D-00105A72D215")]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComConversionLoss]
	[global::System.Runtime.InteropServices.ComImport]
	public class SkLinearDimClass : ISkDimension, SkLinearDim, ISkObject, _ISkDimension
	{
		/// <summary>
		/// SpecialName accessor-style getter, hidden from browsers, returning a pointer-sized nint.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern nint get_SkGeom();

		/// <summary>
		/// The setter takes Geom as an int by reference, marked [In] for input only.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void set_SkGeom([global::System.Runtime.InteropServices.In] ref int Geom);

		/// <summary>
		/// No return value, so the outcome is either a normal return or an exception from a failing
		/// HRESULT.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void IsValid();

		/// <summary>
		/// Sketch goes in by reference, and the COM object's int result is returned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern int Add([global::System.Runtime.InteropServices.In] ref int Sketch);

		/// <summary>
		/// Id is read-write, but only through an _ISkDimension reference.
		/// </summary>
		extern int _ISkDimension.Id
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Get-only SketchObjectType reported by the COM object.
		/// </summary>
		extern SketchObjectType _ISkDimension.Type
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Used is an int whose accessors are both hidden from type-library browsers.
		/// </summary>
		extern int _ISkDimension.Used
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Explicit IsValid and Add for _ISkDimension callers, mirroring the public members.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		extern void _ISkDimension.IsValid();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		extern int _ISkDimension.Add([global::System.Runtime.InteropServices.In] ref int Sketch);

		/// <summary>
		/// DimType is read-only, so the SketchDimensionType cannot be changed from managed code.
		/// </summary>
		extern SketchDimensionType _ISkDimension.DimType
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Value is a plain double passed by value in both directions.
		/// </summary>
		extern double _ISkDimension.Value
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Objects is marshaled as a VARIANT both ways, so the caller must cast what it reads and
		/// may assign only a VARIANT-convertible object.
		/// </summary>
		extern object _ISkDimension.Objects
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// TextPos uses the same two-way VARIANT marshaling as Objects.
		/// </summary>
		extern object _ISkDimension.TextPos
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			[param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
			set;
		}
	}
}
