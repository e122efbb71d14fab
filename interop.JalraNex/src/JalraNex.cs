namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Attribute groups.
    /// </summary>
    public enum AttributeEnumType
    {
        /// <summary>
        /// These values are passed to COM as plain integers, so existing numbers must not be
        /// renumbered.
        /// </summary>
        cmAttColor = 0,
        cmAttStyle = 1,
        cmAttWidth = 2,
        cmAttVisibility = 3,
        cmAttBlankLevel = 4,
        cmAttDouble = 5,
        cmAttDoubleSaveable = 6,
        cmAttInteger = 7,
        cmAttIntegerSaveable = 8,
        cmAttString = 9,
        cmAttAxis = 10,
        cmAttStrList = 11,
        cmAttDispCurve = 12,
        cmAttQuickSplit = 13,
        cmAttNone = 14,
        cmAttBlankPoint = 15
    }
    
    /// <summary>
    /// Determines user access right towards entity object. 
    /// </summary>
    public enum AccessMode
    {
        cmAccessModeRead = 0,
        cmAccessModeWrite = 1,
        cmAccessModeNo = 2,
    }
    
    /// <summary>
    /// Document Type.
    /// </summary>
    public enum DocumentEnumType
    {
        /// <summary>
        /// The values are single bits (1, 2, 4, 8), and cmAll = 15 is their union, e.g. cmPart |
        /// cmNc = 5; a new type needs the next bit, 16.
        /// </summary>
        cmPart = 1,
        cmAssembly = 2,
        cmNc = 4,
        cmDrafting = 8,
        cmAll = 15
    }
    
    /// <summary>
    /// Document units.
    /// </summary>
    public enum DocumentEnumUnit
    {
        /// <summary>
        /// The units start at 0, unlike DocumentEnumType and EntityEnumType, which start at 1.
        /// </summary>
        cmMillimeter = 0,
        cmInch = 1,
        cmFeet = 2,
        cmCentimeter = 3,
        cmMeter = 4
    }
    
    /// <summary>
    /// Filter types.
    /// </summary>
    public enum EFilterEnumType
    {
        /// <summary>
        /// cmFilterAnd, cmFilterOr and cmFilterNot sit among the plain filter kinds in the same
        /// numbering.
        /// </summary>
        cmFilterColor = 0,
        cmFilterStyle = 1,
        cmFilterWidth = 2,
        cmFilterEntityType = 3,
        cmFilterSet = 4,
        cmFilterEntityList = 5,
        cmFilterAnd = 6,
        cmFilterOr = 7,
        cmFilterNot = 8,
        cmFilterWireBody = 9,
        cmFilterPoint = 10,
    }
    
    /// <summary>
    /// Point identification type.
    /// </summary>
    [Guid("9A9206CB-42B0-4ACC-9D96-BF579FE2B284")]
    public enum EPointType
    {
        /// <summary>
        /// Numbering starts at 1; cmPtPointTotalNum = 17 comes after the last real type, 16, so it
        /// is one more than the highest value.
        /// </summary>
        cmPtStart = 1,
        cmPtEnd = 2,
        cmPtMid = 3,
        cmPtCenter = 4,
        cmPtClose = 5,
        cmPtScreen = 6,
        cmPtIntersc = 7,
        cmPtQuadrant = 8,
        cmPtPierce = 9,
        cmPtPoint = 10,
        cmPtKeyIn = 11,
        cmPtDelta = 12,
        cmPtTpNode = 13,
        cmPtUcsOrg = 14,
        cmPtSection = 15,
        cmPtClose2Face = 16,
        cmPtPointTotalNum = 17
    }
    
    /// <summary>
    /// Entity type.
    /// </summary>
    public enum EntityEnumType
    {
        /// <summary>
        /// cmTotalNum = 22 follows the last real type, cmPolyLine = 21; a new entity type goes
        /// before it and moves it up.
        /// </summary>
        cmEntityNotDefined = 1,
        cmBody = 2,
        cmFace = 3,
        cmEdge = 4,
        cmVertex = 5,
        cmLoop = 6,
        cmPlane = 7,
        cmAxis = 8,
        cmUcs = 9,
        cmPoint = 10,
        cmInstance = 11,
        cmProcedure = 12,
        cmNoDisplayEnt = 13,
        cmDefaultEntity = 14,
        cmPointData = 15,
        cmDraftingSheet = 16,
        cmDraftingView = 17,
        cmDraftingText = 18,
        cmCoedge = 19,
        cmStlEntity = 20,
        cmPolyLine = 21,
        cmTotalNum = 22,
    }
    
    /// <summary>
    /// Geometry type.
    /// </summary>
    public enum GeomType
    {
        /// <summary>
        /// Zero-based, with one value each for point, curve and surface.
        /// </summary>
        cmGeomPoint = 0,
        cmGeomCurve = 1,
        cmGeomSurface = 2,
    }

    /// <summary>
    /// Creates access point to the application's internal objects.
    /// </summary>
    [Guid("44E2DCBA-F4FA-11D3-B77C-00105ACCAE9F")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [ComSourceInterfaces("interop.JalraNex._IApplicationEvents\0interop.JalraNex._IDocumentEvents\0interop.JalraNex._IFeatureEvents\0interop.JalraNex._IDimensionEvents\0interop.JalraNex._IUndoRedoEvents\0interop.JalraNex._IPaneEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComConversionLoss()]
    [ComImport()]
    public class SelteviaApplicationClass : SelteviaApplication, IApplication, _IApplicationEvents_Event, IInteractionSink, _IDocumentEvents_Event, _IFeatureEvents_Event, _IDimensionEvents_Event, _IUndoRedoEvents_Event, _IPaneEvents_Event
    {
        
        /// <summary>
        /// Returns the PoolCommands interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPoolCommands GetPoolCommands();

        /// <summary>
        /// Gets the interface of the current active document.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelteviaDocument GetActiveDoc();

        /// <summary>
        /// Gets the Pdm interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPdm GetPdm();

        /// <summary>
        /// Sets the active document.
        /// </summary>
        /// <param name="iDocument">(ISelteviaDocument): 
        /// Document interface to be set as the active document.
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void SetActiveDocument([In()] [MarshalAs(UnmanagedType.Interface)] ISelteviaDocument iDocument);

        /// <summary>
        /// Gets the attribute factory interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IAttributeFactory GetAttributeFactory();

        /// <summary>
        /// Sets a restriction.
        /// </summary>
        /// <param name="iType">(RestrictionEnumType): 
        /// Type of restriction.
        ///</param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void SetRestriction([In()] RestrictionEnumType iType, [In()] int ISet);
        
        /// <summary>
        /// Hidden in the type library, and shown with no summary here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void RevokeActive();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetLicense();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDI();
        
        /// <summary>
        /// Returns a pointer-sized value, so it is 4 or 8 bytes depending on the process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr GetLong();
        
        /// <summary>
        /// Both the integer and the object are marked In; the int is passed by reference only to
        /// match the COM signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetUdpInt([In()] ref int iRti, [In()] [MarshalAs(UnmanagedType.IUnknown)] object iUdp);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern object GetUdpInt([In()] ref int iRti);
        
        /// <summary>
        /// Both ints are passed by reference but marked In, so the callee is not meant to write
        /// them back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetDimUpdate([In()] ref int iDim, [In()] ref int IModel);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr GetDimUpdate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void ClearDimMap([In()] ref int IModel);
        
        /// <summary>
        /// Creates a context.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISelteviaContext CreateContext();
        
        /// <summary>
        /// Retrieves the handle of the main application window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern long GetMainHWND();

        /// <summary>
        /// Gets the OpenGL service object of the active view.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetActiveViewOpenGlService();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IExternalPaneManager GetExternalPaneManager();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetSelteviaCatalogTemplate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateExternalHelpToken();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void SetCurrentExternalHelpToken([In()] [MarshalAs(UnmanagedType.IUnknown)] object oUnknownDS);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPreferenceManager GetPreferenceManager();
        
        /// <summary>
        /// This member and the three below have no DispId attribute, unlike the members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IInteraction CreateInteraction([In()] InteractionType iType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveInteraction([In()] [MarshalAs(UnmanagedType.Interface)] IInteraction IInteraction);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IInteraction GetInteraction([In()] short iId);
        
        /// <summary>
        /// Returned as a VARIANT (UnmanagedType.Struct), so the managed caller gets a boxed object
        /// and must cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetActiveInteractions();

        [DispId(40)]
        public virtual extern string Version { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
