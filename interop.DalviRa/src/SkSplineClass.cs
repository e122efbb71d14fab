/*
 * Wraps a native sketch-spline COM object. Creating the class, or SkSpline through its CoClass
 * attribute, builds the object from this Guid, and every extern member forwards to it.
 * CreateFromThruPoints, CreateFromBezierControlPoints and CreateFromNurbs take their point,
 * control and knot data as VARIANTs. Evaluate, FirstDerivative and SecondDerivative take a double
 * and return VARIANT results. The endpoint and slope getters hand back SkPoint and SkLine
 * wrappers. The explicit _ISkSpline members add Id, Type, StartParam, EndParam, Points,
 * ControlPoints, Knots and a point-keyed indexer, all reachable only through a _ISkSpline
 * reference.
 */
namespace interop.DalviRa {
    /// <summary>
    /// ComConversionLoss records that some type-library information had no managed equivalent. That
    /// is why a few signatures, such as get_SkGeom returning IntPtr and set_SkGeom taking ref int,
    /// carry raw values whose layout the managed side does not describe.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7D368E02-C433-11D4-811D-00105A72D215")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public class SkSplineClass : ISkSpline, SkSpline, ISkObject, ISkCurve, _ISkSpline {
        
        /// <summary>
        /// The native interface pointer is wrapped as an SkPoint, so the point's own members are
        /// again native calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SkPoint GetStartPoint();
        
        /// <summary>
        /// This returns the same kind of SkPoint wrapper as GetStartPoint, taken from the other end
        /// of the spline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SkPoint GetEndPoint();
        
        /// <summary>
        /// The slope comes back as an SkLine wrapper rather than as numbers, so reading its values
        /// needs further calls on that object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SkLine GetStartSlope();
        
        /// <summary>
        /// This returns an SkLine wrapper in the same way as GetStartSlope, for the end of the
        /// spline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SkLine GetEndSlope();
        
        /// <summary>
        /// iThruPoints is marshaled as a VARIANT, and a .NET array inside it becomes a SAFEARRAY.
        /// Its element type and shape must match what native code expects, or the call fails with a
        /// COM error that surfaces as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFromThruPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iThruPoints);
        
        /// <summary>
        /// This uses the same VARIANT marshaling as CreateFromThruPoints, with the array holding
        /// Bezier control points instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFromBezierControlPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iBezierControlPoints);
        
        /// <summary>
        /// The control points and the knots are two separate VARIANTs. This is the only member
        /// shown that accepts knots, since the Knots property has no setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFromNurbs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iKnots);
        
        /// <summary>
        /// SpecialName and FHidden mark this as a hidden accessor. The IntPtr is a raw
        /// pointer-sized value that the managed side does not interpret.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr get_SkGeom();
        
        /// <summary>
        /// Geom is passed by reference, so native code receives the address of the int, not its
        /// value, and may write back through it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void set_SkGeom([System.Runtime.InteropServices.In()] ref int Geom);
        
        /// <summary>
        /// IsValid returns nothing. A failing HRESULT from native code is turned by the runtime
        /// into an exception, so an invalid state would surface as a throw, not a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void IsValid();
        
        /// <summary>
        /// Sketch goes by reference as a pointer to an int, and the native int result is returned
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int Add([System.Runtime.InteropServices.In()] ref int Sketch);
        
        /// <summary>
        /// The parameter is sent as a plain double. For example, 0.5 arrives as 0.5 with no scaling
        /// here, and the result's VARIANT layout is defined by native code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Evaluate([System.Runtime.InteropServices.In()] double Parameter);
        
        /// <summary>
        /// This uses the same calling pattern as Evaluate: a double in and a VARIANT out whose
        /// contents native code decides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FirstDerivative([System.Runtime.InteropServices.In()] double Param);
        
        /// <summary>
        /// Like FirstDerivative, this takes a double and returns a VARIANT defined by native code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SecondDerivative([System.Runtime.InteropServices.In()] double Param);
        
        /// <summary>
        /// Each get and each set of Id is a separate native call, and nothing is cached on the
        /// managed side.
        /// </summary>
        extern int _ISkSpline.Id {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Type is read-only. Its value crosses as the integer of a SketchObjectType member.
        /// </summary>
        extern SketchObjectType _ISkSpline.Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Used is hidden from type-library browsers by FHidden but can still be read and written
        /// through _ISkSpline.
        /// </summary>
        extern int _ISkSpline.Used {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
            set;
        }
        
        /// <summary>
        /// This is the explicit counterpart of the public IsValid, reached only through a
        /// _ISkSpline reference.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void _ISkSpline.IsValid();
        
        /// <summary>
        /// This has the same ref int marshaling as the public Add: native code gets the address of
        /// Sketch.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        extern int _ISkSpline.Add([System.Runtime.InteropServices.In()] ref int Sketch);
        
        /// <summary>
        /// StartParam is a read-write double, and each access is a native call. It is separate from
        /// the parameter passed to Evaluate.
        /// </summary>
        extern double _ISkSpline.StartParam {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// EndParam is a read-write double, and like StartParam each get or set crosses into native
        /// code.
        /// </summary>
        extern double _ISkSpline.EndParam {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// These explicit evaluation members match the public Evaluate, FirstDerivative and
        /// SecondDerivative, for callers that hold a _ISkSpline reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object _ISkSpline.Evaluate([System.Runtime.InteropServices.In()] double Parameter);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object _ISkSpline.FirstDerivative([System.Runtime.InteropServices.In()] double Param);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        extern object _ISkSpline.SecondDerivative([System.Runtime.InteropServices.In()] double Param);
        
        /// <summary>
        /// Points can be read and written, both as VARIANTs. An array assigned here is marshaled as
        /// a SAFEARRAY, just like the argument to CreateFromThruPoints.
        /// </summary>
        extern object _ISkSpline.Points {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// The explicit endpoint and slope getters return the same wrapper types as their public
        /// counterparts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern SkPoint _ISkSpline.GetStartPoint();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern SkPoint _ISkSpline.GetEndPoint();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern SkLine _ISkSpline.GetStartSlope();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern SkLine _ISkSpline.GetEndSlope();
        
        /// <summary>
        /// This get-only indexer is keyed by an SkPoint wrapper passed as an interface pointer,
        /// used as ((_ISkSpline)spline)[point]. It returns a double for that point.
        /// </summary>
        extern double _ISkSpline.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SkPoint pPoint] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The curve status is read and written as the integer of an SkGeomStatus member.
        /// </summary>
        extern SkGeomStatus _ISkSpline.CurveStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// ControlPoints is read-only. It returns a VARIANT whose array shape is set by native
        /// code.
        /// </summary>
        extern object _ISkSpline.ControlPoints {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Knots can only be read, as a VARIANT. Knot values reach the native object only through
        /// CreateFromNurbs.
        /// </summary>
        extern object _ISkSpline.Knots {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
}
