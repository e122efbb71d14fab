/*
 * Declares the vtable-bound COM interface of a model, which hands out a SetsFactory, entities by
 * id, procedures, a point object, and document details such as title, path, type and unit.
 * ComConversionLoss marks type library information that could not be expressed in C#, as the
 * hidden AppModel and AppActiveModel pairs show: their getters return raw IntPtr values and their
 * setters take a pointer to an int. Calls bind by vtable slot in declaration order, property
 * accessors included, so no member may be moved.
 */
namespace interop.DalviRa
{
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
        /// Besides iId, callers must also pass an IModel reference explicitly; the result comes
        /// back as an ISelteviaEntity interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        global::interop.DalviRa.ISelteviaEntity GetEntityById([global::System.Runtime.InteropServices.In()] int iId, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.IModel IModel);

        /// <summary>
        /// A raw IntPtr return is not wrapped, so the runtime neither reference-counts nor frees
        /// what it points to.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        System.IntPtr get_AppModel();

        /// <summary>
        /// The variable whose address is passed must stay valid only until the call returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void set_AppModel([global::System.Runtime.InteropServices.In()] ref int pVal);

        /// <summary>
        /// In this pair the setter comes before the getter, unlike AppModel; that order is part of
        /// the slot layout and must stay as declared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        void set_AppActiveModel([global::System.Runtime.InteropServices.In()] ref int pVal);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.TypeLibFunc(((short)(64)))]
        System.IntPtr get_AppActiveModel();

        /// <summary>
        /// For this vtable-bound interface the getter is called by slot; the DispId is used only by
        /// late-bound callers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1610678278)]
        string PID
        {
            // The marshaler converts the returned BSTR to a managed string and frees the native
            // copy.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The setter is flagged hidden and restricted in the type library, but managed callers can
        /// still assign it.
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
        /// Both translate methods take and return VARIANTs as object, so the point's representation
        /// is not fixed here; callers must check the returned object's runtime type.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Active2ModelTranslate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iActivePoint);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        object Model2ActiveTranslate([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object iModelPoint);

        /// <summary>
        /// IndexerName compiles the indexer to get_ProceduresOfEntity; C# callers write
        /// model[entity] to get an ISelteviaEntityList for that entity.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("ProceduresOfEntity")]
        [global::System.Runtime.InteropServices.DispId(1610678284)]
        global::interop.DalviRa.ISelteviaEntityList this[[global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::interop.DalviRa.ISelteviaEntity iEntity]
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Unit and Type are marshaled as the enums' underlying integers, so a native value without
        /// a named member still arrives as that number.
        /// </summary>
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
        /// The procedure lookups return a bare IUnknown, so a cast to the expected interface
        /// performs a QueryInterface and throws InvalidCastException if that interface is not
        /// supported.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetProcedureById([global::System.Runtime.InteropServices.In()] int iProcId);

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetProcByIdWithoutInit([global::System.Runtime.InteropServices.In()] int iProcId);

        /// <summary>
        /// Also returned as a bare IUnknown, so the same cast rule applies.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        object GetSelteviaSetupManager();
    }
}
