/*
 * Maps the application COM class into .NET. `new SelteviaApplicationClass()` activates the COM
 * object registered under the class GUID. Each member is extern with InternalCall and has no
 * managed body, so the runtime forwards every call to the native object. The DispId values are the
 * dispatch numbers a late-bound IDispatch caller uses. ComSourceInterfaces lists the outgoing
 * event sets, and the *_Event interfaces let .NET code subscribe with += and -=. The event
 * providers turn those subscriptions into connection-point Advise and Unadvise calls.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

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
        /// Hidden from type-library browsers by FHidden; it takes no arguments and returns nothing,
        /// so any effect happens only on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void RevokeActive();
        
        /// <summary>
        /// Returned as a bare IUnknown object, so the caller must cast it to a known COM interface
        /// before use; a cast the object does not support throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetLicense();
        
        /// <summary>
        /// Also returned as IUnknown, so the same casting rule as GetLicense applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetDI();
        
        /// <summary>
        /// Returns a pointer-sized value: 32 bits in a 32-bit process and 64 bits in a 64-bit one,
        /// not a fixed int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr GetLong();
        
        /// <summary>
        /// The int is passed by reference, so the native side receives its address, and the second
        /// argument may be any COM-visible object marshaled as IUnknown. GetUdpInt takes the same
        /// kind of ref int argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetUdpInt([In()] ref int iRti, [In()] [MarshalAs(UnmanagedType.IUnknown)] object iUdp);
        
        /// <summary>
        /// Takes the same ref int argument as SetUdpInt and hands back an IUnknown object that the
        /// caller must cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern object GetUdpInt([In()] ref int iRti);
        
        /// <summary>
        /// Both ints are passed by address. GetDimUpdate reads back a pointer-sized value, and
        /// ClearDimMap takes the same model int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern void SetDimUpdate([In()] ref int iDim, [In()] ref int IModel);
        
        /// <summary>
        /// The result is pointer-sized and is not converted to any managed type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        public virtual extern System.IntPtr GetDimUpdate();
        
        /// <summary>
        /// Takes the model int by reference, as SetDimUpdate does.
        /// </summary>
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
        
        /// <summary>
        /// Returns a typed interface, so unlike the IUnknown getters no cast is needed before
        /// calling it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IExternalPaneManager GetExternalPaneManager();
        
        /// <summary>
        /// Returned as IUnknown, so cast before use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object GetSelteviaCatalogTemplate();
        
        /// <summary>
        /// Produces an IUnknown object of the kind SetCurrentExternalHelpToken accepts, since that
        /// parameter has the same marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateExternalHelpToken();
        
        /// <summary>
        /// Accepts any object marshaled as IUnknown; a managed object passed here reaches native
        /// code through a COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void SetCurrentExternalHelpToken([In()] [MarshalAs(UnmanagedType.IUnknown)] object oUnknownDS);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPreferenceManager GetPreferenceManager();
        
        /// <summary>
        /// This method and the three after it form the interaction group and carry no DispId
        /// attribute, unlike the members above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IInteraction CreateInteraction([In()] InteractionType iType);

        /// <summary>
        /// Takes an interaction by interface pointer, such as one returned by CreateInteraction or
        /// GetInteraction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveInteraction([In()] [MarshalAs(UnmanagedType.Interface)] IInteraction IInteraction);
        
        /// <summary>
        /// The id is a 16-bit short, so its range is -32768 to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IInteraction GetInteraction([In()] short iId);
        
        /// <summary>
        /// Marshaled as Struct, that is a COM VARIANT, so the caller receives whatever boxed value
        /// or array the variant carried and must check its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetActiveInteractions();

        /// <summary>
        /// Read-only property with DispId 40; the marshaler converts the returned BSTR into a .NET
        /// string.
        /// </summary>
        [DispId(40)]
        public virtual extern string Version { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
