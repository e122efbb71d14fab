namespace interop.DalviRa
{
    /// <summary>
    /// Every member is an InternalCall stub; calls go through the COM runtime-callable wrapper, so
    /// the DispIds and member order must keep matching the server's type library or calls reach the
    /// wrong entry.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("C6E83059-08F0-4CE3-9AEE-0F30146A3794")]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(4160)))]
    public interface IGeomServices
    {
        /// <summary>
        /// The direction and base position travel as VARIANTs and the result comes back as a
        /// VARIANT, so the caller must unpack it without knowing its element type at compile time.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPiercingPoints([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iDirection, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iBasePositin, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// The box comes back as a VARIANT whose layout is not fixed by this signature; it is
        /// measured in the given coordinate system rather than in world coordinates.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBoundingBoxByUCS([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IUcs IUcs);

        /// <summary>
        /// Returns the minimum distance, and both out parameters receive the points that realize
        /// it, one on each entity, so the caller owns two new COM references.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        double MinDistancePos([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt2, [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::interop.DalviRa.IPointData oPoint1, [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::interop.DalviRa.IPointData oPoint2);

        /// <summary>
        /// Each area or volume service sums over the whole list into one double, so a per-entity
        /// figure needs a separate call for each entity.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        double SurfacesArea([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        double BodiesSurfArea([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        double BodiesVolume([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        double BodiesProjArea([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// The center comes back as a VARIANT, not IPointData, so it is unpacked like the other
        /// VARIANT results.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object BodiesCenter([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList);

        /// <summary>
        /// This takes a model rather than an entity list, so it can bound an assembly without first
        /// collecting its entities.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetAssemblyBoundingBox([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IModel IModel, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IUcs IUcs);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetBoundingBoxByAsmUCS([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntityList iEntList, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IUcs IUcs);

        /// <summary>
        /// The comparison object is returned only through the out parameter; the method itself has
        /// no return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        void GetAdvanceCompare([global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::interop.DalviRa.AdvanceCompare oAdvanceCompare);

        /// <summary>
        /// The result depends on where along the edge iEdgeParam points, since convexity is
        /// reported at that parameter.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(13)]
        global::interop.DalviRa.EdgeConvexityType GetEdgeConvexity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEntity, [global::System.Runtime.InteropServices.In()] double iEdgeParam);

        /// <summary>
        /// The point goes in as a VARIANT, and the nearest point found on the entity is returned
        /// through oPoint together with the distance.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        double GetEntityPointDistance([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint, [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::interop.DalviRa.IPointData oPoint);

        /// <summary>
        /// The argument order is the reverse of GetEntityPointDistance, point first and entity
        /// second, and the projected point comes back as a VARIANT rather than as IPointData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(15)]
        double GetPointAndMeshBodyDistance([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iPoint, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] out object iProjectedPoint);

        /// <summary>
        /// The defaults apply only when a caller omits the arguments. The tolerance default is the
        /// nearest double to the single-precision 0.1, not an exact 0.1, so a caller passing the
        /// literal 0.1 sends a slightly different value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ApproxCurveToPrimitives([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(0.10000000149011612)] double iApproxTol, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(0.5)] double iSmoothAngleTol, [global::System.Runtime.InteropServices.Optional()] [global::System.Runtime.InteropServices.DefaultParameterValue(15d)] double iSharpCornerTol);

        /// <summary>
        /// aParam is a single curve parameter; the face variant below needs a U and V pair instead.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData CreateIPointDataForPointOnCurve([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.In()] double aParam, [global::System.Runtime.InteropServices.In()] global::interop.DalviRa.EPointType aType);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(18)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData CreateIPointDataForPointOnFace([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt, [global::System.Runtime.InteropServices.In()] double aUParam, [global::System.Runtime.InteropServices.In()] double aVParam, [global::System.Runtime.InteropServices.In()] global::interop.DalviRa.EPointType aType);

        /// <summary>
        /// Only the first entity's parameter is passed, so the intersection nearest that spot on
        /// iEnt1 is the one chosen.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(19)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData CreateIPointDataForIntersection([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt1, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt2, [global::System.Runtime.InteropServices.In()] double aParam1);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(20)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData CreateIPointDataForCoordinates([global::System.Runtime.InteropServices.In()] double xCoordinate, [global::System.Runtime.InteropServices.In()] double yCoordinate, [global::System.Runtime.InteropServices.In()] double zCoordinate);

        /// <summary>
        /// DispIds jump from 20 to 23, so ids 21 and 22 are not bound here; new members must not
        /// reuse them without matching the server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(23)]
        bool IsExternalEntity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(24)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.ISelteviaEntity GetExternalEntity([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEnt);

    }

    /// <summary>
    /// InterfaceType 1 makes this an IUnknown-only vtable interface; calls are bound by slot, so
    /// member order must not change.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("01F4EAD2-D0F5-11D4-B855-00105ACCAC8E")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IGeometry3D
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        short IsValid();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update();

        /// <summary>
        /// TypeLibFunc 64 marks these members as hidden. They take raw ints by reference that carry
        /// native handles, so they belong to native callers rather than to general managed use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void SetEntity([global::System.Runtime.InteropServices.In()] ref int iEntity);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void SetEntityPath([global::System.Runtime.InteropServices.In()] ref int iEntity);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void SetGeometry([global::System.Runtime.InteropServices.In()] ref int iGeom);
    }

    /// <summary>
    /// Vtable-bound like IGeometry3D, so the order of Create, Activate, Show and the rest fixes
    /// each call's slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("3B69D111-BEAB-4F26-9093-6C2E3FB03086")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IGuideBar
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Create([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string iViewName);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Show();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Hide();

        /// <summary>
        /// A button is expected to come from CreateButton first and then be added here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddButton([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.GuideBarButton iButton);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.GuideBarButton CreateButton();

        /// <summary>
        /// Returns an int flag rather than a bool, so a caller should treat any nonzero value as
        /// shown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsShown();

        /// <summary>
        /// iEnable is an int flag in the same style as IsShown; nonzero enables the button.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableButton([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.GuideBarButton iButton, [global::System.Runtime.InteropServices.In()] int iEnable);
    }

    /// <summary>
    /// TypeLibType 272 marks this as a hidden interface. Its single OnPressed method is the
    /// callback raised when a button is pressed.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(272)))]
    [global::System.Runtime.InteropServices.Guid("6AE4161D-47D5-4BC3-A12D-EB43F4C1A6B3")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IGuideBarButtonEventsDelegator
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPressed();
    }

    /// <summary>
    /// Interactions are made and looked up through this sink; an interaction passed to
    /// RemoveInteraction should be one it created.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("7BFE853C-A775-4FC7-8134-9FF53D4CA374")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IInteractionSink
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IInteraction CreateInteraction([global::System.Runtime.InteropServices.In()] global::interop.DalviRa.InteractionType iType);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveInteraction([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IInteraction IInteraction);

        /// <summary>
        /// The id is a 16-bit short, so ids held as ints must be narrowed before this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IInteraction GetInteraction([global::System.Runtime.InteropServices.In()] short iId);

        /// <summary>
        /// All active interactions come back together in a single VARIANT.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetActiveInteractions();

    }

    /// <summary>
    /// Implemented by the caller to receive mesh data. Calls arrive nested, object then faces then
    /// facets, each Begin paired with its End.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("E44DD210-CAB1-11D4-B84E-00105ACCAC8E")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface ILMCallback
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectBegin([global::System.Runtime.InteropServices.In()] int iId);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectEnd();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFaceBegin([global::System.Runtime.InteropServices.In()] int iId);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFaceEnd();

        /// <summary>
        /// Each vertex carries a position (X, Y, Z), a normal (I, J, K) and surface parameters (U,
        /// V), nine doubles in that order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnVertex([global::System.Runtime.InteropServices.In()] int iId, [global::System.Runtime.InteropServices.In()] double iX, [global::System.Runtime.InteropServices.In()] double iY, [global::System.Runtime.InteropServices.In()] double iZ, [global::System.Runtime.InteropServices.In()] double iI, [global::System.Runtime.InteropServices.In()] double iJ, [global::System.Runtime.InteropServices.In()] double iK, [global::System.Runtime.InteropServices.In()] double iU, [global::System.Runtime.InteropServices.In()] double iV);

        /// <summary>
        /// A facet is a triangle that names three vertex ids already sent through OnVertex, so
        /// vertices must be stored before facets refer to them.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFacet([global::System.Runtime.InteropServices.In()] int iId, [global::System.Runtime.InteropServices.In()] int iVID1, [global::System.Runtime.InteropServices.In()] int iVID2, [global::System.Runtime.InteropServices.In()] int iVID3);
    }

    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("23314844-1E42-4CF4-B9A6-5F1536F9C8EB")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface ILayerBridge
    {
        /// <summary>
        /// The setter is hidden and takes a native entity handle by reference, while p1 is the
        /// value being set.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void set_ShowEntities([global::System.Runtime.InteropServices.In()] ref int iEntities, [global::System.Runtime.InteropServices.In()] int p1);
    }

    /// <summary>
    /// ComConversionLoss marks that some native signatures could not be fully expressed, which is
    /// why several members below expose IntPtr or int handles.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibType(((short)(256)))]
    [global::System.Runtime.InteropServices.Guid("A4346A32-1464-11D4-B803-006008719C4A")]
    [global::System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    [global::System.Runtime.InteropServices.ComConversionLoss()]
    public interface IModel
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.SetsFactory GetSetsFactory();

        /// <summary>
        /// The model is passed in again beside this instance; an id is resolved only within the
        /// model that owns it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.ISelteviaEntity GetEntityById([global::System.Runtime.InteropServices.In()] int iId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IModel IModel);

        /// <summary>
        /// get_AppModel and get_AppActiveModel return raw native pointers, so managed code must not
        /// free or dereference them as managed objects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        System.IntPtr get_AppModel();

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void set_AppModel([global::System.Runtime.InteropServices.In()] ref int pVal);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void set_AppActiveModel([global::System.Runtime.InteropServices.In()] ref int pVal);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        System.IntPtr get_AppActiveModel();

        [global::System.Runtime.InteropServices.DispId(1610678278)]
        string PID
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The setter is hidden by TypeLibFunc 65, while the getter stays public; the flag is a
        /// short, not a bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678279)]
        short ProcedureInEditMode
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.TypeLibFunc(((short)(65)))]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.IPointData GetPoint3D();

        /// <summary>
        /// Active2ModelTranslate and Model2ActiveTranslate convert points between the active and
        /// model coordinate frames, taking and returning VARIANTs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Active2ModelTranslate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iActivePoint);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Model2ActiveTranslate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iModelPoint);

        /// <summary>
        /// IndexerName gives this indexer the COM-visible name ProceduresOfEntity; it returns the
        /// procedure list for one entity.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ProceduresOfEntity")]
        [global::System.Runtime.InteropServices.DispId(1610678284)]
        global::interop.DalviRa.ISelteviaEntityList this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEntity]
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [global::System.Runtime.InteropServices.DispId(1610678285)]
        global::interop.DalviRa.DocumentEnumUnit Unit
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [global::System.Runtime.InteropServices.DispId(1610678286)]
        string Title
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        [global::System.Runtime.InteropServices.DispId(1610678287)]
        global::interop.DalviRa.DocumentEnumType Type
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        [global::System.Runtime.InteropServices.DispId(1610678288)]
        string Path
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The procedure comes back as a raw IUnknown, so the caller must cast it to the right
        /// interface. GetProcByIdWithoutInit is a separate entry point, so the two should not be
        /// treated as interchangeable.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetProcedureById([global::System.Runtime.InteropServices.In()] int iProcId);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetProcByIdWithoutInit([global::System.Runtime.InteropServices.In()] int iProcId);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetSelteviaSetupManager();
    }
}
