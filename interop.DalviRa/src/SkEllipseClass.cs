/*
 * Exposes a COM ellipse object as a managed class whose members have no bodies. Each member is
 * extern with InternalCall, so the runtime forwards the call to the underlying COM object through
 * the interface that declares it, and turns a failing HRESULT into a managed exception. Creating
 * an instance with new activates the coclass identified by the Guid on the class. Public virtual
 * members serve whichever listed interface declares them; members prefixed _ISkEllipse are
 * explicit implementations reachable only after casting to that interface. Values cross as
 * VARIANTs (object), SkPoint interface pointers, doubles, ints and enums; no state is kept on the
 * managed side.
 */
namespace interop.DalviRa
{
	/// <summary>
	/// ClassInterfaceType.None exposes no class interface, so COM and late-bound callers see only
	/// the interfaces on the declaration. FCanCreate marks the coclass as one a client may create
	/// directly, and ComImport makes the runtime back every instance with a real COM object.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("56CDAD93-C049-11D4-811D-00105A72D215")]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComConversionLoss]
	[global::System.Runtime.InteropServices.ComImport]
	public class SkEllipseClass : ISkEllipse, SkEllipse, ISkObject, ISkCurve, _ISkEllipse
	{
		/// <summary>
		/// The result is marshaled as a COM interface pointer and wrapped as an SkPoint runtime
		/// callable wrapper; a null pointer from the COM side arrives as null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern SkPoint GetCenterPoint();

		/// <summary>
		/// get_SkGeom and set_SkGeom are ordinary methods flagged SpecialName and hidden from
		/// type-library browsers. The getter returns a pointer-sized nint, while the setter takes
		/// an int by reference, so the two are not symmetric in type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern nint get_SkGeom();

		/// <summary>
		/// Geom is passed by reference and marked [In], declaring that the data flows into the COM
		/// object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void set_SkGeom([global::System.Runtime.InteropServices.In] ref int Geom);

		/// <summary>
		/// Returns nothing, so the only observable outcome is a normal return or an exception
		/// raised from a failing HRESULT.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void IsValid();

		/// <summary>
		/// Sketch is handed over by reference as input only, and the COM object's int result comes
		/// back as the return value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern int Add([global::System.Runtime.InteropServices.In] ref int Sketch);

		/// <summary>
		/// Evaluate and both derivative methods take a double curve parameter and return a VARIANT
		/// marshaled to object, so the caller must cast or inspect the runtime type of the result
		/// before using it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object Evaluate([global::System.Runtime.InteropServices.In] double Parameter);

		/// <summary>
		/// Same marshaling as Evaluate: a double goes in and a VARIANT comes out as object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object FirstDerivative([global::System.Runtime.InteropServices.In] double Param);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object SecondDerivative([global::System.Runtime.InteropServices.In] double Param);

		/// <summary>
		/// Id can be read and written only through an _ISkEllipse reference; both accessors forward
		/// straight to the COM object.
		/// </summary>
		extern int _ISkEllipse.Id
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Get-only: the SketchObjectType value is reported by the COM object and cannot be
		/// assigned from managed code.
		/// </summary>
		extern SketchObjectType _ISkEllipse.Type
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Used is hidden from browsers on both accessors and, like Id, is an int reached only
		/// through _ISkEllipse.
		/// </summary>
		extern int _ISkEllipse.Used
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
		/// Explicit counterparts of the public IsValid and Add, with identical signatures but
		/// dispatched through the _ISkEllipse interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		extern void _ISkEllipse.IsValid();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		extern int _ISkEllipse.Add([global::System.Runtime.InteropServices.In] ref int Sketch);

		/// <summary>
		/// StartParam and EndParam are read-write doubles of the same type as the parameter taken
		/// by Evaluate and the derivative methods.
		/// </summary>
		extern double _ISkEllipse.StartParam
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		extern double _ISkEllipse.EndParam
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// These explicit methods repeat Evaluate and the two derivatives for callers holding an
		/// _ISkEllipse reference, again returning VARIANT objects.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object _ISkEllipse.Evaluate([global::System.Runtime.InteropServices.In] double Parameter);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object _ISkEllipse.FirstDerivative([global::System.Runtime.InteropServices.In] double Param);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object _ISkEllipse.SecondDerivative([global::System.Runtime.InteropServices.In] double Param);

		/// <summary>
		/// Center is marshaled as a VARIANT in both directions: the getter converts the VARIANT to
		/// object, and the setter converts the assigned object into a VARIANT, so the assigned
		/// value must be of a type the marshaler can convert.
		/// </summary>
		extern object _ISkEllipse.Center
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
		/// Axis uses the same two-way VARIANT marshaling as Center.
		/// </summary>
		extern object _ISkEllipse.Axis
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
		/// Ratio is a plain double passed by value in both directions.
		/// </summary>
		extern double _ISkEllipse.Ratio
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Explicit form of GetCenterPoint for callers that hold an _ISkEllipse reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern SkPoint _ISkEllipse.GetCenterPoint();

		/// <summary>
		/// Get-only indexer keyed by an SkPoint interface pointer. C# callers write
		/// ((_ISkEllipse)ellipse)[point] and receive a double.
		/// </summary>
		extern double _ISkEllipse.this[[global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SkPoint pPoint]
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Reads and writes an SkGeomStatus value; any int cast to that enum can be assigned, not
		/// only the named members.
		/// </summary>
		extern SkGeomStatus _ISkEllipse.CurveStatus
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
	}
}
