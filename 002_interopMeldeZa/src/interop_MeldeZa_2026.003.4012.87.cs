namespace interop.MeldeZa {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("B50767F4-36C4-11D4-B78C-00105ACCAE9F")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterOrClass : IFilterOr, FilterOr, IEntityFilter, _IFilterOr {
        
        /// <summary>
        /// Both arguments are marshalled as COM interface pointers, so each must be an object that
        /// exposes IEntityFilter, such as another filter class from this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFilters([In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter1, [In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter2);

        /// <summary>
        /// Returns the two filters through out parameters as interface pointers; the order matches
        /// the order given to SetFilters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFilters([MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter1, [MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter2);

        /// <summary>
        /// Returns an int rather than a bool because the COM signature carries an integer flag;
        /// callers should treat the value as the test result for the given entity.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        /// <summary>
        /// Explicit implementation for the _IFilterOr interface; it mirrors the public SetFilters
        /// so callers holding either interface reach the same COM slot, and removing it breaks the
        /// interface contract the class declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterOr.SetFilters([In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter1, [In()] [MarshalAs(UnmanagedType.Interface)] IEntityFilter iFilter2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterOr.GetFilters([MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter1, [MarshalAs(UnmanagedType.Interface)] out IEntityFilter oFilter2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterOr.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);
    }
    
    /// <summary>
    /// ComConversionLoss marks that some member signatures could not be fully expressed in managed
    /// form, here the raw IntPtr parameter of GetAllTypes.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("3ED61A27-B0FA-11D5-A71D-000476215633")]
    [ComConversionLoss()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterPointClass : IFilterPoint, FilterPoint, IEntityFilter, _IFilterPoint {
        
        /// <summary>
        /// The result comes back as a VARIANT marshalled to object, so its runtime type must be
        /// checked before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] EPointType iPointRef);

        /// <summary>
        /// Hidden from type library browsers; the caller must pass a pointer to native storage that
        /// the COM side fills, since the marshaller gives no managed view of it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetAllTypes([Out()] IntPtr oTypeVec);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterPoint.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterPoint.Add([In()] EPointType iPointRef);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void _IFilterPoint.GetAllTypes([Out()] IntPtr oTypeVec);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterPoint.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        /// <summary>
        /// Public only on the class and not on the explicit interface implementations; it shares
        /// the return marshalling of GetFilter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1527DC0D-58BE-11D4-B811-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterSetClass : IFilterSet, FilterSet, IEntityFilter, _IFilterSet {
        
        /// <summary>
        /// The set name is marshalled as a BSTR, so a managed null reaches the COM side as a null
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.BStr)] string iSetName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterSet.Add([In()] [MarshalAs(UnmanagedType.BStr)] string iSetName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterSet.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterSet.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1527DC0B-58BE-11D4-B811-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterStyleClass : IFilterStyle, FilterStyle, IEntityFilter, _IFilterStyle {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] int iStyle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterStyle.Add([In()] int iStyle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterStyle.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterStyle.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
    
    /// <summary>
    /// Type filter that also implements IGetTypesForFilter, which adds the hidden IsTypeExist query
    /// alongside GetAllTypes.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("8DC724E2-362F-11D4-B78C-00105ACCAE9F")]
    [ComConversionLoss()]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterTypeClass : IFilterType, FilterType, IEntityFilter, IGetTypesForFilter, _IFilterType {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void GetAllTypes([Out()] IntPtr oTypeVec);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        /// <summary>
        /// Hidden member returning an int flag for whether the given entity type is part of this
        /// filter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int IsTypeExist([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterType.Add([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterType.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void _IFilterType.GetAllTypes([Out()] IntPtr oTypeVec);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterType.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern int _IFilterType.IsTypeExist([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
    
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1527DC07-58BE-11D4-B811-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterWidthClass : IFilterWidth, FilterWidth, IEntityFilter, _IFilterWidth {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([In()] int iWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _IFilterWidth.Add([In()] int iWidth);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        extern object _IFilterWidth.GetFilter();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterWidth.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetFilter_();
    }
    
    /// <summary>
    /// Wire body filter with no Add or GetFilter members; it exposes only Test and the hidden type
    /// query.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("1EC47966-2CB5-11D5-B865-006008719C4A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class FilterWireBodyClass : IFilterWireBody, FilterWireBody, IEntityFilter, IGetTypesForFilter, _IFilterWireBody {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int IsTypeExist([In()] EntityEnumType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int _IFilterWireBody.Test([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaEntity iEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern int _IFilterWireBody.IsTypeExist([In()] EntityEnumType iType);
    }
    
    /// <summary>
    /// Values map to the COM enumeration by number, so existing values must not be renumbered.
    /// </summary>
    public enum GeomType {
        
        cmGeomPoint = 0,
        
        cmGeomCurve = 1,
        
        cmGeomSurface = 2,
    }
    
    /// <summary>
    /// Numeric values cross the COM boundary unchanged; 0 selects read-only access and 1
    /// read-write.
    /// </summary>
    [Guid("4E8BD489-3401-4724-9E1D-CFF51610E693")]
    public enum HookAccessMode {
        
        cmACCESS_RO = 0,
        
        cmACCESS_RW = 1,
    }
    
    /// <summary>
    /// Dual interface, so its members can be reached through vtable calls or through IDispatch by
    /// the DispId values shown; those ids must stay unchanged.
    /// </summary>
    [Guid("41D561E5-4519-11D4-B80F-006008719C4A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAttribute {
        
        /// <summary>
        /// The value is carried as a VARIANT, so any automation-compatible type may be stored or
        /// returned.
        /// </summary>
        [DispId(1)]
        object Value {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        [DispId(2)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Property DispId 3 is split into an explicit getter and setter because the getter returns
        /// a raw pointer while the setter takes an int by reference, which no single managed
        /// property type can express.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        System.IntPtr get_EliteAttribute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void set_EliteAttribute([In()] ref int pVal);

        /// <summary>
        /// The setter is hidden, so the type is normally fixed when the factory creates the
        /// attribute.
        /// </summary>
        [DispId(4)]
        AttributeEnumType Type {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [param: In()]
            set;
        }

        /// <summary>
        /// Hidden member taking an entity by reference as an int and an integer flag for insertion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEntity([In()] ref int iEnt, [In()] int iInsertToElite);
    }
    
    [Guid("23CB1664-485A-11D4-B80F-006008719C4A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IAttributeFactory {

        /// <summary>
        /// Creates an attribute of the given type and name; the name is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttribute Create([In()] AttributeEnumType iType, [In()] [MarshalAs(UnmanagedType.BStr)] string iName);
    }
    
    /// <summary>
    /// IUnknown-only interface, so it is reached through the vtable alone and cannot be called
    /// late-bound through IDispatch.
    /// </summary>
    [Guid("41D561E9-4519-11D4-B80F-006008719C4A")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IAttributeSink {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Attach([In()] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Detach([In()] [MarshalAs(UnmanagedType.Interface)] IAttribute IAttribute);

        /// <summary>
        /// Looks up an attribute by both type and name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IAttribute GetAttribute([In()] AttributeEnumType iType, [In()] [MarshalAs(UnmanagedType.BStr)] string iName);

        /// <summary>
        /// Returns all attached attributes as one VARIANT, which the caller must unpack.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetAttributes();
    }
    
    /// <summary>
    /// IUnknown-only interface; methods returning int report flags or counts as plain integers
    /// rather than as booleans.
    /// </summary>
    [Guid("6E270950-2B21-11D4-B7FF-00105ACCAC8E")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IBody {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsWire();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetFormator([In()] ref int iFormator);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int IsClosedWire();

        /// <summary>
        /// Each list getter has a matching count method, letting a caller size work without
        /// fetching the list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetEdges();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetEdgeCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetFaces();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFaceCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SelteviaEntityList GetWires();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetWireCount();
    }
    
    /// <summary>
    /// Execute runs the command; Enable returns an int flag rather than a bool.
    /// </summary>
    [Guid("5DE1FF24-F263-11D3-B77C-00105ACCAE9F")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface ISelteviaCommand {

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int Enable();
    }
    
    /// <summary>
    /// Hidden interface whose only member takes a native command by reference as an int.
    /// </summary>
    [Guid("FEA13DC1-9EAA-11D4-B834-006008719C4A")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface ISelteviaCommandConnection {

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectEliteCommand([In()] ref int iCommand);
    }
}
