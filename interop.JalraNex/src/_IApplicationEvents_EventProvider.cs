/*
 * Turns .NET subscriptions to the application's OnReady and OnClose events into COM
 * connection-point advises. The constructor only keeps a weak reference to the source. The first
 * add calls Init to find the connection point, and each add then advises a new sink helper that
 * holds one delegate and its cookie. Removing a handler unadvises its helper; removing the last
 * one releases the connection point, so the next add starts over. All adds and removes run under a
 * lock on the provider, which EventSinks.Release also takes during Dispose and finalization.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace interop.JalraNex
{
    internal sealed partial class _IApplicationEvents_EventProvider : _IApplicationEvents_Event, IDisposable
    {
        /// <summary>
        /// The reference is weak so the provider does not keep the event source alive. Init reads
        /// Target each time it runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler of either event. The list is null before the
        /// first add and after the last remove, and is set and cleared together with
        /// m_ConnectionPoint.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid;
            // These 16 bytes form the id of the event interface whose connection point is
            // requested.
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
            guid = new Guid(array);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            // The point and a new empty list are stored together, so add can rely on both once
            // m_ConnectionPoint is non-null.
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call advises a helper of its own, so adding the same delegate twice gives two
        /// advises with two cookies.
        /// </summary>
        public void add_OnReady(_IApplicationEvents_OnReadyEventHandler p0)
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
                int cookie = 0;
                // If Advise throws, the helper is never listed. A listed helper therefore always
                // carries the cookie that remove and Release unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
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
        /// Only the first helper whose OnReady delegate equals p0 is removed, and helpers from
        /// add_OnClose are skipped because their OnReady delegate is null. For example, after
        /// adding handler A twice, one remove leaves the second helper advised and keeps the
        /// connection point.
        /// </summary>
        public void remove_OnReady(_IApplicationEvents_OnReadyEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IApplicationEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same method and object matches the one that was added.
                        if (sinkHelper.m_OnReadyDelegate != null && sinkHelper.m_OnReadyDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so 1 here means the list has just
                            // emptied. The release that follows makes the next add call Init
                            // again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The break is required because after RemoveAt the indexes have
                            // shifted and count is stale.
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
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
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
        public void remove_OnClose(_IApplicationEvents_OnCloseEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IApplicationEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IApplicationEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnCloseDelegate != null && sinkHelper.m_OnCloseDelegate.Equals(p0))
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
        /// The cast throws InvalidCastException here if container lacks IConnectionPointContainer,
        /// before any handler is added.
        /// </summary>
        public _IApplicationEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(
                                                    (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container,
                                                    false);
        }
        /// <summary>
        /// Unadvises every remaining helper through EventSinks.Release, then suppresses the
        /// finalizer, which would only repeat that release.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseSinks();
            System.GC.SuppressFinalize(this);
        }
    }
}
