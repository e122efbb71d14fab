namespace interop.MeldeZa
{
    /// <summary>
    ///   Sink helper is a sink implementation that can be used in
    ///   connection with classes that support connection point based
    ///   event interfaces.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  sealed class _IUserControlDialogEvents_SinkHelper : interop.MeldeZa._IUserControlDialogEvents
    {
        /// <summary>
        /// Each helper carries at most one delegate: the event it was created for. The other
        /// delegate stays null, so that event is ignored by this sink.
        /// </summary>
        public  interop.MeldeZa._IUserControlDialogEvents_OnCloseEventHandler m_OnCloseDelegate;

        public  interop.MeldeZa._IUserControlDialogEvents_OnHelpEventHandler m_OnHelpDelegate;

        /// <summary>
        /// The cookie returned by Advise; it stays 0 until Advise has succeeded and is passed back
        /// to Unadvise on removal.
        /// </summary>
        public  int m_dwCookie;

        /// <summary>
        /// Called by the COM source. With no close delegate set, the call does nothing and returns
        /// normally.
        /// </summary>
        public  void OnClose()
        {
                if (m_OnCloseDelegate != null)
                {
                    m_OnCloseDelegate();
                    return;
                }
        }

        /// <summary>
        /// Called by the COM source. With no help delegate set, the call does nothing and returns
        /// normally.
        /// </summary>
        public  void OnHelp()
        {
                if (m_OnHelpDelegate != null)
                {
                    m_OnHelpDelegate();
                    return;
                }
        }

        /// <summary>
        /// Internal, so helpers are created only by the event provider, which fills in the cookie
        /// and exactly one delegate.
        /// </summary>
        internal  _IUserControlDialogEvents_SinkHelper()
                                                : base()
        {
                m_dwCookie = 0;
                m_OnCloseDelegate = null;
                m_OnHelpDelegate = null;
        }
    }

    /// <summary>
    ///   EventProvider implements _IUserControlDialogEvents_Event and provides
    ///   methods to add or remove delegates for the event members the
    ///   interface exposes. The sink managment is based on the
    ///   connection point protocol where the object that provides
    ///   events supports IConnectionPointContainer interface. Clients
    ///   use the standard protocol to hook up to events.
    /// </summary>
    internal sealed partial class _IUserControlDialogEvents_EventProvider : _IUserControlDialogEvents_Event, System.IDisposable
    {
        /// <summary>
        /// A weak reference, so the provider does not keep the COM event source alive; false means
        /// tracking stops at finalization.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// One SinkHelper for each subscribed handler, in the order they were added.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the provider's lock. It sets the connection point and a new empty list
        /// together, so the two are either both null or both set.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // These bytes are the interface ID handed to FindConnectionPoint; they must name the
            // event interface the sink helper implements.
            System.Guid tmp_guid = new System.Guid(new byte[] { 0xa0, 0x19, 0x6, 0x1f, 0xb9, 0xf1, 0x4a, 0x47, 0xb9, 0x3d, 0x78, 0xd4, 0x39, 0xc1, 0xa9, 0x6d });
            // The container is held only weakly and is read here, so it must still be alive at the
            // moment of the first subscription.
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer tmpVar = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target;
            tmpVar.FindConnectionPoint(ref tmp_guid, out pConnectionPoint);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public  void add_OnClose(interop.MeldeZa._IUserControlDialogEvents_OnCloseEventHandler handler)
        {
            interop.MeldeZa._IUserControlDialogEvents_SinkHelper eventSinkHelper = null;
            int dwCookie = 0;
            bool bCritSec = false;
            try
            {
                // The overload that takes a ref flag sets bCritSec only once the lock is held, so
                // the finally block never calls Exit on a lock that was not taken.
                System.Threading.Monitor.Enter(this, ref  bCritSec);
                // The connection point is looked up lazily on the first subscription, and again
                // after the last handler has been removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                eventSinkHelper = new interop.MeldeZa._IUserControlDialogEvents_SinkHelper();
                dwCookie = 0;
                // Every handler gets its own sink and its own Advise, so N subscriptions mean N
                // separate advisories on the source. The cookie must be kept because Unadvise
                // needs exactly this value.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                // The delegate is set only after Advise succeeds, so if Advise throws, the helper
                // is never added and nothing is left to clean up.
                eventSinkHelper.m_OnCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (bCritSec)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public  void remove_OnClose(interop.MeldeZa._IUserControlDialogEvents_OnCloseEventHandler handler)
        {
            int len = 0;
            int eventIdx = 0;
            interop.MeldeZa._IUserControlDialogEvents_SinkHelper eventSinkHelper;
            bool bCritSec = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref  bCritSec);
                // The list is null before the first add and after the last remove, and in that
                // state there is nothing to unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    len = this.m_aEventSinkHelpers.Count;
                    for (eventIdx = 0; eventIdx < len; eventIdx++)
                    {
                        eventSinkHelper = (interop.MeldeZa._IUserControlDialogEvents_SinkHelper)this.m_aEventSinkHelpers[eventIdx];
                        // A helper that was created for the other event has this delegate null and
                        // is passed over here.
                        if (eventSinkHelper.m_OnCloseDelegate != null)
                        {
                            // Delegate.Equals compares target and method, so an equal delegate
                            // created elsewhere also matches. Only the first matching helper is
                            // removed; a handler added twice needs two removals.
                            if ((eventSinkHelper.m_OnCloseDelegate.Equals(handler) == true))
                            {
                                // Removing the helper before Unadvise, under the lock, means no
                                // other add or remove sees a helper whose cookie has already been
                                // given back.
                                this.m_aEventSinkHelpers.RemoveAt(eventIdx);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // len is the count before this removal, so 1 means the list is now
                                // empty. The connection point is released and both fields go back
                                // to null, and the next add calls Init again to look it up afresh.
                                if (len == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // The break is required: RemoveAt shifts later entries down one
                                // place while len still holds the old count, so carrying on would
                                // skip an entry and could index past the end.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (bCritSec)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public  void add_OnHelp(interop.MeldeZa._IUserControlDialogEvents_OnHelpEventHandler handler)
        {
            interop.MeldeZa._IUserControlDialogEvents_SinkHelper eventSinkHelper = null;
            int dwCookie = 0;
            bool bCritSec = false;
            try
            {
                // The overload that takes a ref flag sets bCritSec only once the lock is held, so
                // the finally block never calls Exit on a lock that was not taken.
                System.Threading.Monitor.Enter(this, ref  bCritSec);
                // The connection point is looked up lazily on the first subscription, and again
                // after the last handler has been removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                eventSinkHelper = new interop.MeldeZa._IUserControlDialogEvents_SinkHelper();
                dwCookie = 0;
                // Every handler gets its own sink and its own Advise, and the cookie kept here is
                // the only way to Unadvise it later.
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_OnHelpDelegate = handler;
                this.m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally
            {
                if (bCritSec)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public  void remove_OnHelp(interop.MeldeZa._IUserControlDialogEvents_OnHelpEventHandler handler)
        {
            int len = 0;
            int eventIdx = 0;
            interop.MeldeZa._IUserControlDialogEvents_SinkHelper eventSinkHelper;
            bool bCritSec = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref  bCritSec);
                if (this.m_aEventSinkHelpers != null)
                {
                    len = this.m_aEventSinkHelpers.Count;
                    for (eventIdx = 0; eventIdx < len; eventIdx++)
                    {
                        eventSinkHelper = (interop.MeldeZa._IUserControlDialogEvents_SinkHelper)this.m_aEventSinkHelpers[eventIdx];
                        if (eventSinkHelper.m_OnHelpDelegate != null)
                        {
                            // Only the first helper with an equal delegate is removed; a handler
                            // added twice needs two removals.
                            if ((eventSinkHelper.m_OnHelpDelegate.Equals(handler) == true))
                            {
                                // Removing the helper before Unadvise, under the lock, means no
                                // other add or remove sees a helper whose cookie has already been
                                // given back.
                                this.m_aEventSinkHelpers.RemoveAt(eventIdx);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // len is the count before this removal, so 1 means the list is now
                                // empty. The connection point is released and both fields go back
                                // to null, and the next add calls Init again to look it up afresh.
                                if (len == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // The break is required: RemoveAt shifts later entries down one
                                // place while len still holds the old count, so carrying on would
                                // skip an entry and could index past the end.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (bCritSec)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The container must support IConnectionPointContainer; the cast throws
        /// InvalidCastException straight away if it does not.
        /// </summary>
        public  _IUserControlDialogEvents_EventProvider(object container)
        {
            // Create a weak reference to the connection point container
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        public  void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// The members take implicit values from 0 in declaration order, so reordering or inserting
    /// members changes the numbers passed to the component.
    /// </summary>
    public enum AccessMode
    {
        cmAccessModeRead,
        cmAccessModeWrite,
        cmAccessModeNo
    }

    /// <summary>
    /// Values run 0, 1, 2 in declaration order; only cmACCESS_GRANTED is 0.
    /// </summary>
    [System.Runtime.InteropServices.Guid("52EBD152-C520-4D54-99A6-EF1079E69DE1")]
    public enum AccessStatus
    {
        cmACCESS_GRANTED,
        cmACCESS_GRANTED_NOSAVE,
        cmACCESS_DENIED
    }

    /// <summary>
    /// The values are positional, from cmAttColor = 0 to cmAttBlankPoint = 15. Create and
    /// GetAttribute pass them as raw numbers, so the order must stay fixed.
    /// </summary>
    public enum AttributeEnumType
    {
        cmAttColor,
        cmAttStyle,
        cmAttWidth,
        cmAttVisibility,
        cmAttBlankLevel,
        cmAttDouble,
        cmAttDoubleSaveable,
        cmAttInteger,
        cmAttIntegerSaveable,
        cmAttString,
        cmAttAxis,
        cmAttStrList,
        cmAttDispCurve,
        cmAttQuickSplit,
        cmAttNone,
        cmAttBlankPoint
    }

    /// <summary>
    /// The instance is created through COM from the GUID on this class, and each extern call is
    /// forwarded to that object.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("23CB1665-485A-11D4-B80F-006008719C4A")]
    [System.Runtime.InteropServices.ComImport]
    public  class AttributeFactoryClass : interop.MeldeZa.IAttributeFactory, interop.MeldeZa.AttributeFactory
    {
        /// <summary>
        /// The name is marshalled as a BSTR. The type and name together select the attribute that
        /// is created.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute Create(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);
    }

    /// <summary>
    /// A COM-created entity. Every extern member forwards to the underlying object, and failing
    /// HRESULTs surface as exceptions.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("7F3AB896-4080-11D4-B80E-006008719C4A")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.ComImport]
    public  class AxisClass : interop.MeldeZa.IAxis, interop.MeldeZa.Axis, interop.MeldeZa.ISelteviaEntity, interop.MeldeZa.IAttributeSink, interop.MeldeZa.IEntityQuery, interop.MeldeZa._IAxis
    {
        [System.Runtime.InteropServices.DispId(0x60020001)]
        public virtual extern interop.MeldeZa.EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }


        /// <summary>
        /// The getter returns a pointer-sized value, while the matching setter takes an Int32 by
        /// reference.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteInternalEntity();

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteInternalEntity(
            [System.Runtime.InteropServices.In] ref System.Int32 oEntity);

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteEntity();

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteEntity(
            [System.Runtime.InteropServices.In] ref System.Int32 oPath);

        /// <summary>
        /// Returns an int, not a bool; callers should test for nonzero instead of comparing against
        /// a particular value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        /// <summary>
        /// Lookup is by both type and name; the same name under a different type is a different
        /// attribute.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute GetAttribute(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);

        /// <summary>
        /// Returned as a VARIANT, so the result arrives as a plain object and its actual type has
        /// to be checked by the caller.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Object GetAttributes();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList Select();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IEntityFilter iFilter);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter GetFilter();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter CreateFilter(
            [System.Runtime.InteropServices.In]interop.MeldeZa.EFilterEnumType iType);

        /// <summary>
        /// The members ending in an underscore repeat the signatures above with the same
        /// marshalling, so any change to one set has to be made to the other as well.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteEntity_();

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteEntity_(
            [System.Runtime.InteropServices.In] ref System.Int32 oPath);

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteInternalEntity_();

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteInternalEntity_(
            [System.Runtime.InteropServices.In] ref System.Int32 oEntity);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody_();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach_(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach_(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute GetAttribute_(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Object GetAttributes_();
    }

    /// <summary>
    /// A COM-created solid or wire body. Members are forwarded to the COM object, and some are
    /// reachable only through an explicit interface cast.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.Guid("6E270951-2B21-11D4-B7FF-00105ACCAC8E")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComConversionLoss()]
    [System.Runtime.InteropServices.ComImport]
    public  class BodyClass : interop.MeldeZa.IBody, interop.MeldeZa.Body, interop.MeldeZa.ILmGenerator, interop.MeldeZa.ISelteviaEntity, interop.MeldeZa.IAttributeSink, interop.MeldeZa.IEntityQuery, interop.MeldeZa._IBody
    {
        [System.Runtime.InteropServices.DispId(0x60020001)]
        public virtual extern interop.MeldeZa.EntityEnumType Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Nonzero means true; the int is passed through exactly as the component returns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsWire();

        /// <summary>
        /// iFormator is passed by reference as a 32-bit value.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormator(
            [System.Runtime.InteropServices.In] ref System.Int32 iFormator);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsClosedWire();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList GetEdges();

        /// <summary>
        /// A count that can be read without building the SelteviaEntityList returned by GetEdges.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetEdgeCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList GetFaces();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetFaceCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList GetWires();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int GetWireCount();

        /// <summary>
        /// The result is marshalled back from a BSTR, and iType picks the kind of text produced.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string Generate(
            [System.Runtime.InteropServices.In]interop.MeldeZa.ELMType iType);

        /// <summary>
        /// iIndex is passed straight through; valid ranges are decided by the component.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string GetLMText(
            [System.Runtime.InteropServices.In] System.Int32 iIndex);

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteInternalEntity();

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteInternalEntity(
            [System.Runtime.InteropServices.In] ref System.Int32 oEntity);

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteEntity();

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteEntity(
            [System.Runtime.InteropServices.In] ref System.Int32 oPath);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute GetAttribute(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Object GetAttributes();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList Select();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IEntityFilter iFilter);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter GetFilter();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter CreateFilter(
            [System.Runtime.InteropServices.In]interop.MeldeZa.EFilterEnumType iType);

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteEntity_();

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteEntity_(
            [System.Runtime.InteropServices.In] ref System.Int32 oPath);

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern System.IntPtr get_EliteInternalEntity_();

        [System.Runtime.InteropServices.TypeLibFunc((short)(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        public virtual extern void set_EliteInternalEntity_(
            [System.Runtime.InteropServices.In] ref System.Int32 oEntity);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int IsOwnerWireBody_();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Attach_(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Detach_(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IAttribute IAttribute);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IAttribute GetAttribute_(
            [System.Runtime.InteropServices.In]interop.MeldeZa.AttributeEnumType iType, 
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]string iName);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.SelteviaEntityList Select_();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFilter_(
            [System.Runtime.InteropServices.In][System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]interop.MeldeZa.IEntityFilter iFilter);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter GetFilter_();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern interop.MeldeZa.IEntityFilter CreateFilter_(
            [System.Runtime.InteropServices.In]interop.MeldeZa.EFilterEnumType iType);

        /// <summary>
        /// An explicit implementation, so it is reachable only through an _IBody reference, not
        /// through BodyClass itself.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string _IBody.Generate(
            [System.Runtime.InteropServices.In]interop.MeldeZa.ELMType iType);

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern string _IBody.GetLMText(
            [System.Runtime.InteropServices.In] System.Int32 iIndex);

        /// <summary>
        /// An explicit _IBody implementation, separate from the public IsWire above; each one is
        /// called through its own interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _IBody.IsWire();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern System.Object GetAttributes_();

        /// <summary>
        /// The _IBody members from here on can be called only through an _IBody-typed reference.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern interop.MeldeZa.SelteviaEntityList _IBody.GetEdges();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _IBody.GetEdgeCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern interop.MeldeZa.SelteviaEntityList _IBody.GetFaces();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _IBody.GetFaceCount();

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern interop.MeldeZa.SelteviaEntityList _IBody.GetWires();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        extern int _IBody.GetWireCount();
    }
}
