/*
 * Connects .NET handlers to a COM object's feature events, with one sink helper per handler. Each
 * add_ method makes sure a connection point is open, advises a new helper, gives it the one
 * delegate and stores it in a list. Each remove_ method scans that list for the first helper whose
 * delegate of its own kind equals the argument and unadvises it by cookie. When the list held only
 * that helper, it also releases the connection point, so the next add looks it up again. All ten
 * methods share the list, the connection point and a lock on this object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace interop.JalraNex
{
    internal sealed partial class _IFeatureEvents_EventProvider : _IFeatureEvents_Event, IDisposable
    {
        /// <summary>
        /// Holds the container weakly; only Init dereferences it, on the first add after each
        /// disconnect.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// ArrayList of _IFeatureEvents_SinkHelper, one per added handler; null while disconnected.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init and cleared by the remove that takes out the last helper; each add_ takes a
        /// null value as the sign to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid;
            // These bytes form the Guid handed to FindConnectionPoint; the container must still be
            // alive, since a collected one leaves Target null and the lookup throws.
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
            // If the lookup throws, this line is never reached and m_ConnectionPoint stays null,
            // so the next add tries Init again.
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public void add_OnFeatureAdded(_IFeatureEvents_OnFeatureAddedEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                // Locking on this serializes every add and remove on the provider, and also any
                // outside code that locks the same object.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    // Only the first add after construction or after a full removal pays for the
                    // lookup.
                    this.Init();
                }
                _IFeatureEvents_SinkHelper sinkHelper = new _IFeatureEvents_SinkHelper();
                int cookie = 0;
                // Each handler gets its own Advise and cookie, so three handlers mean three
                // connections on the same point.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Assigned only after Advise succeeds; a callback that arrives in between meets a
                // null delegate and is ignored.
                sinkHelper.m_OnFeatureAddedDelegate = p0;
                // Storing the helper last keeps one whose Advise threw out of the list.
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
        public void remove_OnFeatureAdded(_IFeatureEvents_OnFeatureAddedEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // With no list, nothing has been added since the last full removal, so the call
                // returns without effect.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once, before any removal; the break right after RemoveAt keeps
                    // the loop from indexing past the end of the shorter list.
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Only this event's field is compared; helpers advised for other feature
                        // events have it null and are skipped.
                        if (sinkHelper.m_OnFeatureAddedDelegate != null && sinkHelper.m_OnFeatureAddedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: adding two handlers gives count 2, so removing one keeps
                            // the connection; removing the other then sees count 1, releases the
                            // connection point and nulls both fields.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops the runtime's reference to the connection
                                // point before the field is cleared.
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
        /// Same sequence as add_OnFeatureAdded, but the handler goes into the removed-event field
        /// instead.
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
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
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
        /// Mirrors remove_OnFeatureAdded but matches m_OnFeatureRemovedDelegate; the first equal
        /// entry is removed and unadvised, at most one per call.
        /// </summary>
        public void remove_OnFeatureRemoved(_IFeatureEvents_OnFeatureRemovedEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureRemovedDelegate != null && sinkHelper.m_OnFeatureRemovedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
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
        /// Opens the connection point if needed and advises a helper that forwards only modified
        /// callbacks.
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
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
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
        /// Removing a handler that was never added, or passing null, finds no match and leaves
        /// everything as it was.
        /// </summary>
        public void remove_OnFeatureModified(_IFeatureEvents_OnFeatureModifiedEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureModifiedDelegate != null && sinkHelper.m_OnFeatureModifiedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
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
        /// Adds a suppressed handler the same way; if Advise fails, existing helpers and the
        /// connection stay as they were.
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
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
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
        /// Unadvise uses the cookie the helper received in its add_, which is why each helper
        /// carries its own m_dwCookie.
        /// </summary>
        public void remove_OnFeatureSuppressed(_IFeatureEvents_OnFeatureSuppressedEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureSuppressedDelegate != null && sinkHelper.m_OnFeatureSuppressedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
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
        /// Follows the same order as the other add_ methods: Init if disconnected, then Advise, set
        /// cookie and delegate, then store.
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
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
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
        /// Once this or any other remove_ empties the list, all five add_ methods reconnect through
        /// Init.
        /// </summary>
        public void remove_OnFeatureUnsuppressed(_IFeatureEvents_OnFeatureUnsuppressedEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IFeatureEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IFeatureEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFeatureUnsuppressedDelegate != null && sinkHelper.m_OnFeatureUnsuppressedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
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
        /// Only stores a weak reference; no connection point is looked up until the first handler
        /// is added.
        /// </summary>
        public _IFeatureEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(
                                                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container,
                                                    false);
        }
        /// <summary>
        /// Calls ReleaseSinks, then tells the GC not to run a finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
