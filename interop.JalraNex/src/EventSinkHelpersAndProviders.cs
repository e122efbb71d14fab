using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace interop.JalraNex
{
    /// <summary>
    /// One sink object is created per subscribed handler, so only one of its delegate fields is
    /// ever set; each callback whose field is null returns without doing anything.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IApplicationEvents_SinkHelper : _IApplicationEvents
    {
        public _IApplicationEvents_OnReadyEventHandler m_OnReadyDelegate;
        public _IApplicationEvents_OnCloseEventHandler m_OnCloseDelegate;
        /// <summary>
        /// This holds the cookie returned by Advise for this sink. It is the only key that Unadvise
        /// accepts, so it has to stay with the sink until the sink is removed.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// This is called by the application through the connection point. It runs only this sink's
        /// own handler, and does nothing for sinks that were made for OnClose.
        /// </summary>
        public void OnReady()
        {
            if (m_OnReadyDelegate != null)
            {
                m_OnReadyDelegate();
                return;
            }
        }
        /// <summary>
        /// Like OnReady, this forwards only when this sink was created for OnClose.
        /// </summary>
        public void OnClose()
        {
            if (m_OnCloseDelegate != null)
            {
                m_OnCloseDelegate();
                return;
            }
        }
        /// <summary>
        /// The constructor is internal so that sinks come only from the provider's add methods,
        /// which set the cookie and exactly one delegate.
        /// </summary>
        internal _IApplicationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnReadyDelegate = null;
            m_OnCloseDelegate = null;
        }
    }
}
namespace interop.JalraNex
{
    internal sealed partial class _IApplicationEvents_EventProvider : _IApplicationEvents_Event, IDisposable
    {
        /// <summary>
        /// The container is held through a weak reference, so this provider does not by itself keep
        /// the COM object alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// The list holds every live sink across all events of this interface. It is null before
        /// the first subscription and again after the last one is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// This runs lazily on the first subscription, and again after the list has emptied. It
        /// looks up the connection point for the event interface whose identity is built from the
        /// 16 bytes below, and it starts a fresh, empty sink list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid;
            byte[] array = new byte[16];
            array[0] = 187;
            array[1] = 220;
            array[2] = 226;
            array[3] = 68;
            array[4] = 250;
            array[5] = 244;
            array[6] = 211;
            array[7] = 17;
            array[8] = 183;
            array[9] = 124;
            array[10] = 0;
            array[11] = 16;
            array[12] = 90;
            array[13] = 204;
            array[14] = 174;
            array[15] = 159;
            // The Guid(byte[]) constructor needs exactly 16 bytes, in the byte order that
            // constructor defines.
            guid = new Guid(array);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            // Every later Advise and Unadvise goes through this one cached connection point until
            // the last handler is removed.
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each handler gets its own sink and its own Advise call, so the application raises the
        /// event once per subscribed handler. The same delegate added twice gets two sinks and is
        /// called twice.
        /// </summary>
        public void add_OnReady(_IApplicationEvents_OnReadyEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                // The lock is on the provider instance. It keeps the Init, Advise and list update
                // together, so a concurrent add and remove cannot see a connection point without
                // its list.
                Monitor.Enter(this, ref lockTaken);
                // A null connection point means either nothing has been subscribed yet or the last
                // handler was removed. Either way, the lookup is run again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int num = 0;
                // If Advise throws, the sink is never added to the list, so a later remove has no
                // stale cookie to Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                // The cookie must be stored on the sink, because remove can only find it there.
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnReadyDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This removes only the first sink whose OnReady delegate equals p0, so a handler added
        /// twice needs two removes. A handler that was never added, or a call made when nothing is
        /// subscribed, leaves everything unchanged.
        /// </summary>
        public void remove_OnReady(_IApplicationEvents_OnReadyEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IApplicationEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The list is null when there are no subscriptions at all, so removal does nothing
                // in that case.
                if (this.m_aEventSinkHelpers != null)
                {
                    // This count is taken before the removal. A value of 1 therefore means the
                    // list is now empty.
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Sinks created for OnClose have a null OnReady field, so the null check
                        // skips them.
                        if (sinkHelper.m_OnReadyDelegate != null && sinkHelper.m_OnReadyDelegate.Equals(p0))
                        {
                            // The sink comes out of the list before Unadvise. If Unadvise throws,
                            // the list no longer refers to that cookie.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count covers sinks for every event of this interface, so the
                            // connection point is released only when the last handler of any kind
                            // goes. Clearing both fields makes the next add run Init again.
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop must stop here, because the list has just shrunk while the
                            // loop bound still holds the old count.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as add_OnReady: one sink and one cookie per handler, with
        /// lazy Init under the lock.
        /// </summary>
        public void add_OnClose(_IApplicationEvents_OnCloseEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IApplicationEvents_SinkHelper sinkHelper = new _IApplicationEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnCloseDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as remove_OnReady. The connection point is released only
        /// when the shared list drops to zero.
        /// </summary>
        public void remove_OnClose(_IApplicationEvents_OnCloseEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IApplicationEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnCloseDelegate != null && sinkHelper.m_OnCloseDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException when the container is not an
        /// IConnectionPointContainer, so the failure shows up at construction and not at the first
        /// subscribe. Passing false makes this a short weak reference.
        /// </summary>
        public _IApplicationEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(
                                                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container,
                                                    false);
        }
        /// <summary>
        /// This releases the sinks and then suppresses finalization, so the same cleanup is not run
        /// a second time by a finalizer.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace interop.JalraNex
{
    /// <summary>
    /// This is one sink per handler for document events. Only the delegate for the event it was
    /// created for is ever set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDocumentEvents_SinkHelper : _IDocumentEvents
    {
        public _IDocumentEvents_OnDocumentModifiedEventHandler m_OnDocumentModifiedDelegate;
        public _IDocumentEvents_OnDocumentSavedCleanEventHandler m_OnDocumentSavedCleanDelegate;
        public int m_dwCookie;
        /// <summary>
        /// The path and flags are passed on unchanged to the handler.
        /// </summary>
        public void OnDocumentModified(string path, int flags)
        {
            if (m_OnDocumentModifiedDelegate != null)
            {
                m_OnDocumentModifiedDelegate(path, flags);
                return;
            }
        }
        public void OnDocumentSavedClean(string path, int flags)
        {
            if (m_OnDocumentSavedCleanDelegate != null)
            {
                m_OnDocumentSavedCleanDelegate(path, flags);
                return;
            }
        }
        /// <summary>
        /// The cookie starts at 0 and is replaced by the value from Advise in the provider.
        /// </summary>
        internal _IDocumentEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDocumentModifiedDelegate = null;
            m_OnDocumentSavedCleanDelegate = null;
        }
    }
}
namespace interop.JalraNex
{
    internal sealed partial class _IDocumentEvents_EventProvider : _IDocumentEvents_Event, IDisposable
    {
        /// <summary>
        /// This is held weakly so the provider does not keep the document event source alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// This has the same contract as the application provider's Init, but for the document
        /// event interface whose identity is built from the bytes below.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid;
            byte[] array = new byte[16];
            array[0] = 166;
            array[1] = 245;
            array[2] = 228;
            array[3] = 211;
            array[4] = 140;
            array[5] = 123;
            array[6] = 158;
            array[7] = 77;
            array[8] = 160;
            array[9] = 241;
            array[10] = 43;
            array[11] = 60;
            array[12] = 77;
            array[13] = 94;
            array[14] = 111;
            array[15] = 122;
            guid = new Guid(array);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a new sink. Adding the same handler twice means it is invoked twice
        /// for each event.
        /// </summary>
        public void add_OnDocumentModified(_IDocumentEvents_OnDocumentModifiedEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Init runs again here after the last handler of either document event has been
                // removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnDocumentModifiedDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This removes the first matching OnDocumentModified sink only. Sinks created for
        /// OnDocumentSavedClean are skipped because their field is null.
        /// </summary>
        public void remove_OnDocumentModified(_IDocumentEvents_OnDocumentModifiedEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IDocumentEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDocumentModifiedDelegate != null && sinkHelper.m_OnDocumentModifiedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count was taken before the removal, so 1 means no document-event
                            // sinks remain. The connection point is released and the next add
                            // looks it up again.
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop has to stop here, because the loop bound is the count from
                            // before the removal.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as add_OnDocumentModified, and shares one connection point
        /// and one sink list with it.
        /// </summary>
        public void add_OnDocumentSavedClean(_IDocumentEvents_OnDocumentSavedCleanEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnDocumentSavedCleanDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as remove_OnDocumentModified. Release happens only when both
        /// document events have no handlers left.
        /// </summary>
        public void remove_OnDocumentSavedClean(_IDocumentEvents_OnDocumentSavedCleanEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IDocumentEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDocumentSavedCleanDelegate != null && sinkHelper.m_OnDocumentSavedCleanDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// A container that is not an IConnectionPointContainer fails here with
        /// InvalidCastException.
        /// </summary>
        public _IDocumentEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(
                                                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container,
                                                    false);
        }
        /// <summary>
        /// This releases the sinks and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace interop.JalraNex
{
    /// <summary>
    /// This is one sink per handler for feature events. Of the five delegate fields, only the one
    /// matching the event it was subscribed for is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFeatureEvents_SinkHelper : _IFeatureEvents
    {
        public _IFeatureEvents_OnFeatureAddedEventHandler m_OnFeatureAddedDelegate;
        public _IFeatureEvents_OnFeatureRemovedEventHandler m_OnFeatureRemovedDelegate;
        public _IFeatureEvents_OnFeatureModifiedEventHandler m_OnFeatureModifiedDelegate;
        public _IFeatureEvents_OnFeatureSuppressedEventHandler m_OnFeatureSuppressedDelegate;
        public _IFeatureEvents_OnFeatureUnsuppressedEventHandler m_OnFeatureUnsuppressedDelegate;
        public int m_dwCookie;
        /// <summary>
        /// All five feature callbacks share one signature, and each one forwards its arguments in
        /// the order received.
        /// </summary>
        public void OnFeatureAdded(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureAddedDelegate != null)
            {
                m_OnFeatureAddedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        public void OnFeatureRemoved(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureRemovedDelegate != null)
            {
                m_OnFeatureRemovedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        public void OnFeatureModified(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureModifiedDelegate != null)
            {
                m_OnFeatureModifiedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        public void OnFeatureSuppressed(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureSuppressedDelegate != null)
            {
                m_OnFeatureSuppressedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        public void OnFeatureUnsuppressed(string path, string featureName, int suppressState, int features)
        {
            if (m_OnFeatureUnsuppressedDelegate != null)
            {
                m_OnFeatureUnsuppressedDelegate(path, featureName, suppressState, features);
                return;
            }
        }
        /// <summary>
        /// All delegate fields start null, so any callback this sink was not created for does
        /// nothing.
        /// </summary>
        internal _IFeatureEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnFeatureAddedDelegate = null;
            m_OnFeatureRemovedDelegate = null;
            m_OnFeatureModifiedDelegate = null;
            m_OnFeatureSuppressedDelegate = null;
            m_OnFeatureUnsuppressedDelegate = null;
        }
    }
}
namespace interop.JalraNex
{
    internal sealed partial class _IFeatureEvents_EventProvider : _IFeatureEvents_Event, IDisposable
    {
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// This has the same contract as the other Init methods, for the feature event interface
        /// whose identity is built from the bytes below.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid;
            byte[] array = new byte[16];
            array[0] = 196;
            array[1] = 211;
            array[2] = 226;
            array[3] = 177;
            array[4] = 111;
            array[5] = 90;
            array[6] = 124;
            array[7] = 75;
            array[8] = 141;
            array[9] = 158;
            array[10] = 15;
            array[11] = 26;
            array[12] = 43;
            array[13] = 60;
            array[14] = 77;
            array[15] = 94;
            guid = new Guid(array);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// A new sink and cookie are created for each handler. This applies to all five feature
        /// events, which share one connection point and one sink list.
        /// </summary>
        public void add_OnFeatureAdded(_IFeatureEvents_OnFeatureAddedEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFeatureEvents_SinkHelper sinkHelper = new _IFeatureEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnFeatureAddedDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This removes only the first sink whose OnFeatureAdded delegate equals p0. It does
        /// nothing when the list is null or no sink matches.
        /// </summary>
        public void remove_OnFeatureAdded(_IFeatureEvents_OnFeatureAddedEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureAddedDelegate != null && sinkHelper.m_OnFeatureAddedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count was taken before the removal and covers all five feature
                            // events. The connection point is released only when the last feature
                            // handler of any kind is gone.
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The loop stops here because the list has shrunk under the cached
                            // count.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as add_OnFeatureAdded.
        /// </summary>
        public void add_OnFeatureRemoved(_IFeatureEvents_OnFeatureRemovedEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFeatureEvents_SinkHelper sinkHelper = new _IFeatureEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnFeatureRemovedDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as remove_OnFeatureAdded, matching on the OnFeatureRemoved
        /// field.
        /// </summary>
        public void remove_OnFeatureRemoved(_IFeatureEvents_OnFeatureRemovedEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureRemovedDelegate != null && sinkHelper.m_OnFeatureRemovedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as add_OnFeatureAdded.
        /// </summary>
        public void add_OnFeatureModified(_IFeatureEvents_OnFeatureModifiedEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFeatureEvents_SinkHelper sinkHelper = new _IFeatureEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnFeatureModifiedDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as remove_OnFeatureAdded, matching on the OnFeatureModified
        /// field.
        /// </summary>
        public void remove_OnFeatureModified(_IFeatureEvents_OnFeatureModifiedEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureModifiedDelegate != null && sinkHelper.m_OnFeatureModifiedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as add_OnFeatureAdded.
        /// </summary>
        public void add_OnFeatureSuppressed(_IFeatureEvents_OnFeatureSuppressedEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFeatureEvents_SinkHelper sinkHelper = new _IFeatureEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnFeatureSuppressedDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as remove_OnFeatureAdded, matching on the
        /// OnFeatureSuppressed field.
        /// </summary>
        public void remove_OnFeatureSuppressed(_IFeatureEvents_OnFeatureSuppressedEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureSuppressedDelegate != null && sinkHelper.m_OnFeatureSuppressedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as add_OnFeatureAdded.
        /// </summary>
        public void add_OnFeatureUnsuppressed(_IFeatureEvents_OnFeatureUnsuppressedEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IFeatureEvents_SinkHelper sinkHelper = new _IFeatureEvents_SinkHelper();
                int num = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out num);
                sinkHelper.m_dwCookie = num;
                sinkHelper.m_OnFeatureUnsuppressedDelegate = p0;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This follows the same rules as remove_OnFeatureAdded, matching on the
        /// OnFeatureUnsuppressed field.
        /// </summary>
        public void remove_OnFeatureUnsuppressed(_IFeatureEvents_OnFeatureUnsuppressedEventHandler p0)
        {
            bool lockTaken = false;
            int num;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    num = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < num; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureUnsuppressedDelegate != null && sinkHelper.m_OnFeatureUnsuppressedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (num <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// This fails with InvalidCastException when the container does not expose connection
        /// points.
        /// </summary>
        public _IFeatureEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(
                                                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container,
                                                    false);
        }
        /// <summary>
        /// This releases the sinks and then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace interop.JalraNex
{
    /// <summary>
    /// This is one sink per handler for dimension events, with only one of its two delegate fields
    /// set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDimensionEvents_SinkHelper : _IDimensionEvents
    {
        public _IDimensionEvents_OnDimensionUpdatedEventHandler m_OnDimensionUpdatedDelegate;
        public _IDimensionEvents_OnDimensionRenamedEventHandler m_OnDimensionRenamedDelegate;
        public int m_dwCookie;
        /// <summary>
        /// All twelve arguments are forwarded in the order received. The handler's parameter order
        /// has to match this call exactly, because several of the parameters share a type, so a
        /// swap would still compile.
        /// </summary>
        public void OnDimensionUpdated(string path, string dimensionName, double value, double tolleranceValue, string tolleranceString, string name, bool isDriven, bool isRadial, string namespacePath, int suppressState, string partName, int features)
        {
            if (m_OnDimensionUpdatedDelegate != null)
            {
                m_OnDimensionUpdatedDelegate(path, dimensionName, value, tolleranceValue, tolleranceString, name, isDriven, isRadial, namespacePath, suppressState, partName, features);
                return;
            }
        }
        /// <summary>
        /// The old and new names are passed on separately as oldName and dimensionName, in that
        /// order.
        /// </summary>
        public void OnDimensionRenamed(string path, string oldName, string dimensionName, string namespacePath, int suppressState, string partName, int features)
        {
            if (m_OnDimensionRenamedDelegate != null)
            {
                m_OnDimensionRenamedDelegate(path, oldName, dimensionName, namespacePath, suppressState, partName, features);
                return;
            }
        }
        /// <summary>
        /// The cookie starts at 0 until the provider stores the value returned by Advise.
        /// </summary>
        internal _IDimensionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDimensionUpdatedDelegate = null;
            m_OnDimensionRenamedDelegate = null;
        }
    }
}
