/*
 * Exposes a COM line object as a managed class with no managed logic: every member is extern with
 * InternalCall, so each call is forwarded to the COM object through the interface that declares
 * it, and a failing HRESULT surfaces as an exception. The class mirrors the ellipse wrapper's
 * curve surface, with evaluation, derivatives, parameter range and status. In place of a center
 * and axis it has Start and End VARIANT properties and GetStartPoint/GetEndPoint, which return
 * SkPoint interface pointers. Public virtual members serve the listed interfaces implicitly.
 * Members prefixed _ISkLine are explicit implementations usable only through an _ISkLine
 * reference. Nothing is cached managed-side, so every read is a round trip to the COM object.
 */
namespace interop.DalviRa
{
	/// <summary>
	/// With no class interface, only the listed interfaces are visible to COM clients. The Guid on
	/// the class is the identifier that new activates, and FCanCreate lets clients create the
	/// coclass directly.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.Guid("C8A4BDD5-7C36-11D4-8109-00105A72D215")]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComConversionLoss]
	[global::System.Runtime.InteropServices.ComImport]
	public class SkLineClass : ISkLine, SkLine, ISkObject, ISkCurve, _ISkLine
	{
		/// <summary>
		/// Returns the start point as an SkPoint interface wrapper; a null interface pointer
		/// becomes null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern SkPoint GetStartPoint();

		/// <summary>
		/// Returns the end point as an SkPoint interface wrapper, marshaled the same way as
		/// GetStartPoint.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern SkPoint GetEndPoint();

		/// <summary>
		/// Hidden accessor-style method marked SpecialName that returns a pointer-sized nint; its
		/// partner setter below takes an int by reference instead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern nint get_SkGeom();

		/// <summary>
		/// The [In] attribute on the by-reference Geom declares it as input to the COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void set_SkGeom([global::System.Runtime.InteropServices.In] ref int Geom);

		/// <summary>
		/// Has no return value; success is a normal return, and a failing HRESULT becomes an
		/// exception.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern void IsValid();

		/// <summary>
		/// Passes Sketch by reference as input and returns the COM object's int result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		public virtual extern int Add([global::System.Runtime.InteropServices.In] ref int Sketch);

		/// <summary>
		/// Takes a double curve parameter and returns a VARIANT as object; callers must cast it to
		/// the expected type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object Evaluate([global::System.Runtime.InteropServices.In] double Parameter);

		/// <summary>
		/// The first and second derivatives use the same shape as Evaluate: a double in, a VARIANT
		/// out.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object FirstDerivative([global::System.Runtime.InteropServices.In] double Param);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		public virtual extern object SecondDerivative([global::System.Runtime.InteropServices.In] double Param);

		/// <summary>
		/// Id is read-write, but only through an _ISkLine cast.
		/// </summary>
		extern int _ISkLine.Id
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Type has no setter; the SketchObjectType comes from the COM object.
		/// </summary>
		extern SketchObjectType _ISkLine.Type
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Used hides both accessors from type-library browsers and exchanges an int.
		/// </summary>
		extern int _ISkLine.Used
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
		/// Explicit _ISkLine versions of IsValid and Add; they match the public members but are
		/// dispatched through the _ISkLine interface.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		extern void _ISkLine.IsValid();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		extern int _ISkLine.Add([global::System.Runtime.InteropServices.In] ref int Sketch);

		/// <summary>
		/// StartParam is a read-write double, the same type as the parameter accepted by Evaluate.
		/// </summary>
		extern double _ISkLine.StartParam
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// EndParam is the read-write double counterpart of StartParam.
		/// </summary>
		extern double _ISkLine.EndParam
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}

		/// <summary>
		/// Explicit evaluation and derivative methods for _ISkLine callers, each returning a
		/// VARIANT as object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object _ISkLine.Evaluate([global::System.Runtime.InteropServices.In] double Parameter);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object _ISkLine.FirstDerivative([global::System.Runtime.InteropServices.In] double Param);

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		extern object _ISkLine.SecondDerivative([global::System.Runtime.InteropServices.In] double Param);

		/// <summary>
		/// Start moves between object and VARIANT in both directions, so an assigned value must be
		/// convertible to a VARIANT. This is a separate route from GetStartPoint, which returns an
		/// interface pointer rather than a VARIANT.
		/// </summary>
		extern object _ISkLine.Start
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
		/// End marshals its value as a VARIANT in both directions, like Start.
		/// </summary>
		extern object _ISkLine.End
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
		/// Explicit GetStartPoint and GetEndPoint reachable through an _ISkLine reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern SkPoint _ISkLine.GetStartPoint();

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		extern SkPoint _ISkLine.GetEndPoint();

		/// <summary>
		/// Get-only indexer taking an SkPoint interface pointer and returning a double, written as
		/// ((_ISkLine)line)[point].
		/// </summary>
		extern double _ISkLine.this[[global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] SkPoint pPoint]
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Reads and writes an SkGeomStatus; since it is an enum, values outside the ten named
		/// members can still be cast and assigned.
		/// </summary>
		extern SkGeomStatus _ISkLine.CurveStatus
		{
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			get;
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[param: global::System.Runtime.InteropServices.In]
			set;
		}
	}
}
