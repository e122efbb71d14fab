namespace interop.DalviRa {
    /// <summary>
    /// Runtime-callable wrapper for a COM coclass. Every member is extern with InternalCall, so the
    /// CLR routes each call through COM interop to the native object; no managed body exists to
    /// change. FCanCreate means callers may instantiate it with new, which creates the native COM
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7D368E02-C433-11D4-811D-00105A72D215")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public class SkSplineClass : ISkSpline, SkSpline, ISkObject, ISkCurve, _ISkSpline {
        
        /// <summary>
        /// The public virtual members and the explicit _ISkSpline members share native
        /// implementations. Both must keep the same marshalling attributes, or calls through the
        /// class and calls through the interface will marshal differently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SkPoint GetStartPoint();
        
        /// <summary>
        /// Returned as a COM interface pointer. The caller receives a wrapper around a native point
        /// and does not get a managed copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SkPoint GetEndPoint();
        
        /// <summary>
        /// The slope at the start is returned as a line object, not as a vector or angle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SkLine GetStartSlope();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern SkLine GetEndSlope();
        
        /// <summary>
        /// The points go across as a VARIANT, so any object is accepted at compile time. Whether
        /// the argument has the right shape is checked only by the native side, and failures come
        /// back as COM exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFromThruPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iThruPoints);
        
        /// <summary>
        /// Like CreateFromThruPoints, the argument is marshalled as a VARIANT and no shape check
        /// happens in managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFromBezierControlPoints([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iBezierControlPoints);
        
        /// <summary>
        /// Both arrays go across as separate VARIANTs. Their counts must agree with each other as
        /// the native side requires, and nothing on this side checks that.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CreateFromNurbs([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iControlPoints, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iKnots);
        
        /// <summary>
        /// The accessor is hidden in the type library and returns a raw native pointer as IntPtr.
        /// No managed lifetime is attached to it, so it must not be kept longer than the owning
        /// spline.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr get_SkGeom();
        
        /// <summary>
        /// The setter takes ref int where the getter returns IntPtr, so the two are not symmetric.
        /// On 64-bit processes an int cannot hold a full pointer; leave this signature exactly as
        /// the native layout expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void set_SkGeom([System.Runtime.InteropServices.In()] ref int Geom);
        
        /// <summary>
        /// Hidden validity check with no return value. Any failure it reports comes back as a COM
        /// exception, not as a result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void IsValid();
        
        /// <summary>
        /// Adds the spline to a sketch passed as a raw reference. The int result comes straight
        /// from the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern int Add([System.Runtime.InteropServices.In()] ref int Sketch);
        
        /// <summary>
        /// The result is a VARIANT whose layout is set by the native side; callers must cast it to
        /// the expected array type. Parameter values are read against StartParam and EndParam.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Evaluate([System.Runtime.InteropServices.In()] double Parameter);
        
        /// <summary>
        /// Same VARIANT return convention as Evaluate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object FirstDerivative([System.Runtime.InteropServices.In()] double Param);
        
        /// <summary>
        /// Same VARIANT return convention as Evaluate.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object SecondDerivative([System.Runtime.InteropServices.In()] double Param);
        
        /// <summary>
        /// The explicit _ISkSpline members can only be reached by casting to _ISkSpline, because
        /// they are not part of the public surface of this class.
        /// </summary>
        extern int _ISkSpline.Id {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only here. For a spline object the value is expected to be cmSketchSpline in
        /// SketchObjectType.
        /// </summary>
        extern SketchObjectType _ISkSpline.Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Hidden flag. Both the getter and the setter carry FHidden, so scripting clients do not
        /// see it.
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
        
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern void _ISkSpline.IsValid();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        extern int _ISkSpline.Add([System.Runtime.InteropServices.In()] ref int Sketch);
        
        /// <summary>
        /// Parameter range bounds. Evaluate and the derivative calls take values measured against
        /// StartParam and EndParam.
        /// </summary>
        extern double _ISkSpline.StartParam {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        extern double _ISkSpline.EndParam {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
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
        /// The read/write point set is marshalled as a VARIANT on both get and set, so no type
        /// check happens at compile time.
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
        /// Indexer keyed by a point that returns a double. The native side defines what the value
        /// means; it goes across as an interface pointer.
        /// </summary>
        extern double _ISkSpline.this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SkPoint pPoint] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Geometry status can be set from outside as well as read.
        /// </summary>
        extern SkGeomStatus _ISkSpline.CurveStatus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only. There is no setter; control points are supplied through the Create methods.
        /// </summary>
        extern object _ISkSpline.ControlPoints {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Read-only knot vector, returned as a VARIANT.
        /// </summary>
        extern object _ISkSpline.Knots {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
    }
    
    /// <summary>
    /// Numeric values cross the COM boundary as they are. Do not renumber, because stored or native
    /// values depend on them.
    /// </summary>
    public enum SketchConstraintType {
        
        /// <summary>
        /// Negative sentinel for the undefined type; every real type is zero or greater.
        /// </summary>
        cmSketchUndefinedConstr = -1,
        
        cmSketchCoincidentPoint = 0,
        
        cmSketchCoincidentPointC = 1,
        
        cmSketchTangent = 2,
        
        cmSketchConcentric = 3,
        
        cmSketchEqualRadius = 4,
        
        cmSketchIdentical = 5,
        
        cmSketchEqualDistance = 6,
        
        cmSketchHorizontal = 7,
        
        cmSketchVertical = 8,
        
        cmSketchCoincidentCurve = 9,
        
        cmSketchSameX = 10,
        
        cmSketchSameY = 11,
        
        cmSketchParallel = 12,
        
        cmSketchPerpendicular = 13,
        
        cmSketchMidpoint = 14,
        
        cmSketchSymmetric = 15,
        
        cmSketchDependence = 16,
        
        cmSketchDistance = 17,
        
        cmSketchAngle = 18,
        
        cmSketchRadius = 19,
        
        cmSketchEnd = 20,
        
        cmSketchCenter = 21,
        
        cmSketchUCS = 22,
        
        cmSketcherPatternDIM = 23,
    }
    
    public enum SketchCornerType {
        
        cmSketchRadiusCorner = 0,
        
        cmSketchChamferCorner = 1,
    }
    
    /// <summary>
    /// -1 marks undefined, the same convention as SketchConstraintType.
    /// </summary>
    public enum SketchDimensionType {
        
        cmSketchDimUndef = -1,
        
        cmSketchDimParallel = 0,
        
        cmSketchDimHorVer = 1,
        
        cmSketchDimRadial = 2,
        
        cmSketchDimRadius = 3,
        
        cmSketchDimDiameter = 4,
    }
    
    public enum SketchMode {
        
        cmSkRegularMode = 0,
        
        cmSkSequenceMode = 1,
        
        cmSkAutoSolveMode = 2,
    }
    
    /// <summary>
    /// Values line up with what CreateObject accepts and what Type reports. Keep them fixed,
    /// because they are exchanged with native code.
    /// </summary>
    public enum SketchObjectType {
        
        cmSketchOriginPoint = 0,
        
        cmSketchX_Axis = 1,
        
        cmSketchY_Axis = 2,
        
        cmSketchLine = 3,
        
        cmSketchArc = 4,
        
        cmSketchEllipse = 5,
        
        cmSketchSpline = 6,
        
        cmSketchPoint = 7,
        
        cmSketchConstraint = 8,
        
        cmSketchLinearDim = 9,
        
        cmSketchRadialDim = 10,
        
        cmSketchAngularDim = 11,
        
        cmSketchSlot = 12,
    }
    
    public enum SketchPointType {
        
        cmSkPointNone = 0,
        
        cmSkPointRegular = 1,
        
        cmSkPointEnd = 2,
        
        cmSkPointCenter = 3,
        
        cmSkPointMid = 4,
        
        cmSkPointInters = 5,
        
        cmSkPointHelp = 6,
        
        cmSkPointAxis = 7,
        
        cmSkPointOrigin = 8,
    }
    
    /// <summary>
    /// -1 is reserved for error. Only values from 1 up describe a state of definition.
    /// </summary>
    public enum SketchStatus {
        
        cmSkError = -1,
        
        cmSkUndefined = 0,
        
        cmSkFullyDefined = 1,
        
        cmSkOverDefined = 2,
        
        cmSkNotConsistent = 3,
    }
    
    public enum SketchTrimOption {
        
        cmSketchTrimOff = 0,
        
        cmSketchTrimOn = 1,
    }
    
    /// <summary>
    /// Wrapper for the native sketcher. It has no FCanCreate, so it cannot be created with new
    /// here; instances must come from the host.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FA7DBC01-349C-11D4-80EF-00105A72D215")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    public class SketcherClass : ISketcher, Sketcher {
        
        /// <summary>
        /// Getter and setter share DispId 1 as one property. The setter takes ref int, which has
        /// the same pointer width limit as set_SkGeom.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr get_Sketcher();
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void set_Sketcher([System.Runtime.InteropServices.In()] ref int pSk);
        
        /// <summary>
        /// The parameter name is generated by MIDL and comes from the type library; keep it as it
        /// is for binding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern ISkObject CreateObject([System.Runtime.InteropServices.In()] SketchObjectType __MIDL__ISketcher0000);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int AddObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISkObject Object);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual extern void RemoveObject([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISkObject Object);
        
        /// <summary>
        /// Mask is an int and not SketchObjectType, so callers may combine values. How the bits are
        /// read is decided on the native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetObjects([System.Runtime.InteropServices.In()] int Mask);
        
        /// <summary>
        /// Looks up by the Id that AddObject returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern ISkObject FindObject([System.Runtime.InteropServices.In()] int iId);
        
        /// <summary>
        /// Solves the sketch. Call it after changes, because values read before it may be stale.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void Evaluate();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void RestoreFromFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void SaveToFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void AddPolyLine([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Coordinates);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void AddBox([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Coordinates);
        
        /// <summary>
        /// HelpPoint picks which part is kept or removed when the curves cross more than once. The
        /// DispIds jump from 15 to 18, so 16 and 17 are not used in this wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern void TrimCurve([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISkCurve Curve1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISkCurve Curve2, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SkPoint HelpPoint);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern void TransformAndEvaluate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iTransf);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetAllPointsInPosition([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SkPoint iPoint);
        
        /// <summary>
        /// Value is read as a radius or a chamfer size depending on Type. The two hint points pick
        /// the side when more than one corner is possible.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Corner([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISkCurve Curve1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISkCurve Curve2, [System.Runtime.InteropServices.In()] double Value, [System.Runtime.InteropServices.In()] SketchTrimOption Trim, [System.Runtime.InteropServices.In()] SketchCornerType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SkPoint iHint1, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SkPoint iHint2);
        
        /// <summary>
        /// Callers can give a size as bounding diameter, bounded diameter or edge length; how they
        /// combine is decided on the native side. EdNum is the count of edges.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Polygon([System.Runtime.InteropServices.In()] double CenterX, [System.Runtime.InteropServices.In()] double CenterY, [System.Runtime.InteropServices.In()] int EdNum, [System.Runtime.InteropServices.In()] double BoundingDiam, [System.Runtime.InteropServices.In()] double BoundedDiam, [System.Runtime.InteropServices.In()] double EdgeLen, [System.Runtime.InteropServices.In()] double Angle);
    }
    
    public enum SlotCreationType {
        
        cmSlotByLine = 0,
        
        cmSlotByArc = 1,
        
        cmSlotBySelection = 2,
    }
    
    public enum SlotWidthDimensionType {
        
        cmSlotWidthByValue = 0,
        
        cmSlotWidthByFreePoint = 1,
    }
    
    public enum T_SPEventType {
        
        cmSPButtonPressed = 1,
        
        cmSPValueChanged = 2,
    }
    
    public enum T_SurfaceSense {
        
        cmReversed = 1,
        
        cmForward = 2,
    }
    
    /// <summary>
    /// Creatable coclass that also sources events. ComSourceInterfaces lists the event interface as
    /// a string with double NUL endings, as the attribute format requires; keep that exact string.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D5B89351-BACC-407C-ADCA-EC48504A8417")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("interop.DalviRa._IToolServicesEvents\0\0")]
    public class ToolServicesClass : IToolServices, ToolServices, _IToolServicesEvents_Event, IInteraction, IToolServicesEventsDelegator {
        
        /// <summary>
        /// Returns IUnknown, so callers must cast to the tool interface that matches the ToolType.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object Create([System.Runtime.InteropServices.In()] ToolType iToolType);
        
        /// <summary>
        /// The result of the tool goes back as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Done([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object iVar);
    }
    
    /// <summary>
    /// Only cmContourBoundary exists, and it starts at 1, not 0.
    /// </summary>
    public enum ToolType {
        
        cmContourBoundary = 1,
    }
    
    /// <summary>
    /// Dual, dispatchable, hidden interface. The DispIds must match the native type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("72556367-A903-47E6-99C9-DFC6908AF082")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IAdvanceCompare {
        
        /// <summary>
        /// Three of the outputs come in paired sets, one for the original faces and one for the
        /// reference faces; the last output is unique reference faces. Each out parameter is an
        /// interface that the caller must release.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CompareFaces([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelteviaEntityList iRefEntList, 
                        [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ISelteviaEntityList iOrgList, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oOriginalUnchangedFaces, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oReferenceUnchangedFaces, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oOriginalPartlyCoinFaces, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oReferencePartlyCoinFaces, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ISelteviaEntityList oUniqueRefFaces);
        
        /// <summary>
        /// Int flag, not bool, because it follows the COM type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int TolerantMode {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Tolerance {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int NewAlgoMode {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int NewPartialCoincidentMode {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Not visible to COM; it exists only for the managed event adapter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICaptureImageEvents_OnOkEventHandler();
    
    /// <summary>
    /// Dispatch-only source interface. OnOk is called by DispId 1, so the DispId must not change.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("065DC09D-1EDA-4A06-81C4-FE01663F753F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICaptureImageEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOk();
    }
}
