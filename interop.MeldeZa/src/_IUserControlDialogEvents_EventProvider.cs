/*
 * Connects .NET handlers for OnClose and OnHelp to the dialog's connection point. The connection
 * point is looked up on the first add_ call, and each handler gets its own sink helper advised on
 * it. The helpers are kept in a list so that remove_ can find a handler, unadvise its cookie and,
 * after the last one, release the connection point. Every add_ and remove_ call locks on the
 * provider itself, so they share m_ConnectionPoint and m_aEventSinkHelpers one call at a time.
 */
namespace interop.MeldeZa
{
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
        /// A weak reference, so the provider alone does not keep the event source alive; Init reads
        /// Target only when a handler is added while no connection point is held.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;

        /// <summary>
        /// Holds one helper per added handler, in the order added; it is null before the first add
        /// and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from add_, under the lock, while m_ConnectionPoint is null. It looks up the
        /// connection point for the GUID below on the event source and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            System.Guid guid = new System.Guid(new byte[] { 0xa0, 0x19, 0x6, 0x1f, 0xb9, 0xf1, 0x4a, 0x47, 0xb9, 0x3d, 0x78, 0xd4, 0x39, 0xc1, 0xa9, 0x6d });
            System.Runtime.InteropServices.ComTypes.IConnectionPointContainer container = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target;
            container.FindConnectionPoint(ref guid, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public  void add_OnClose(interop.MeldeZa._IUserControlDialogEvents_OnCloseEventHandler handler)
        {
            interop.MeldeZa._IUserControlDialogEvents_SinkHelper eventSinkHelper = null;
            int dwCookie = 0;
            bool bCritSec = false;
            try
            {
                // The ref flag records whether the lock was actually taken, so finally releases it
                // only in that case.
                System.Threading.Monitor.Enter(this, ref  bCritSec);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own sink and its own Advise call, so adding the same
                // delegate twice creates two connections, and that delegate is invoked twice per
                // event.
                eventSinkHelper = new interop.MeldeZa._IUserControlDialogEvents_SinkHelper();
                dwCookie = 0;
                this.m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie);
                // The cookie from Advise is kept on the helper because Unadvise needs it to
                // disconnect that one sink.
                eventSinkHelper.m_dwCookie = dwCookie;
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

        /// <summary>
        /// Removes only the first helper whose OnClose delegate equals the handler. Helpers that
        /// carry an OnHelp delegate are skipped, and an unknown handler or a provider with no
        /// helpers does nothing.
        /// </summary>
        public  void remove_OnClose(interop.MeldeZa._IUserControlDialogEvents_OnCloseEventHandler handler)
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
                        if (eventSinkHelper.m_OnCloseDelegate != null)
                        {
                            // Delegate equality compares target and method, so a new delegate
                            // built from the same method and instance also matches.
                            if ((eventSinkHelper.m_OnCloseDelegate.Equals(handler) == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIdx);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                // len is the count from before RemoveAt, so 1 means the list is
                                // now empty. The connection point is then released, both fields
                                // are reset, and the next add_ runs Init again. Example: with two
                                // handlers added, removing one sees len 2 and the connection stays
                                // open; removing the second sees len 1 and releases it.
                                if (len == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // The loop stops after one match, because RemoveAt has shifted the
                                // list and len is now stale.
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
        /// Same steps as add_OnClose, but the new helper carries only the OnHelp delegate, so it
        /// forwards only OnHelp.
        /// </summary>
        public  void add_OnHelp(interop.MeldeZa._IUserControlDialogEvents_OnHelpEventHandler handler)
        {
            interop.MeldeZa._IUserControlDialogEvents_SinkHelper eventSinkHelper = null;
            int dwCookie = 0;
            bool bCritSec = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref  bCritSec);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                eventSinkHelper = new interop.MeldeZa._IUserControlDialogEvents_SinkHelper();
                dwCookie = 0;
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

        /// <summary>
        /// Mirrors remove_OnClose for OnHelp delegates. The len check counts helpers of both
        /// events, so the connection point stays open while any OnClose handler remains.
        /// </summary>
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
                            if ((eventSinkHelper.m_OnHelpDelegate.Equals(handler) == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(eventIdx);
                                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                                if (len == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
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
        /// container must implement IConnectionPointContainer; if it does not, the cast throws
        /// InvalidCastException here, at construction.
        /// </summary>
        public  _IUserControlDialogEvents_EventProvider(object container)
        {
            // Create a weak reference to the connection point container
            this.m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// ReleaseSinks runs before SuppressFinalize, so finalization is suppressed only if
        /// ReleaseSinks returns without throwing.
        /// </summary>
        public  void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
