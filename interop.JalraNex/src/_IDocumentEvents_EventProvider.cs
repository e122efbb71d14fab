/*
 * Lets .NET code attach handlers to a COM object's document events. Adding a handler looks up a
 * connection point on the container when none is open, advises a new sink helper that holds that
 * one delegate, and records the helper in a list. Removing a handler finds the first helper whose
 * delegate equals it and unadvises it by cookie. When that helper was the last one, the connection
 * point is released and the list dropped, so the next add starts over. Every add and remove runs
 * under a lock on the provider itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace interop.JalraNex
{
    internal sealed partial class _IDocumentEvents_EventProvider : _IDocumentEvents_Event, IDisposable
    {
        /// <summary>
        /// Weak, so this provider does not keep the container alive; only Init reads it, when a
        /// handler is added while disconnected.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One helper per added handler, in the order added; null before the first add and after
        /// the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected: each add calls Init when it finds null, and remove sets it
        /// back to null after the last helper goes.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid;
            // The 16 bytes become the Guid passed to FindConnectionPoint below; that call needs
            // the container still alive, since a collected one leaves Target null and the call
            // throws, leaving m_ConnectionPoint null.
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
        public void add_OnDocumentModified(_IDocumentEvents_OnDocumentModifiedEventHandler p0)
        {
            bool lockTaken = false;
            try
            {
                // lockTaken records whether the lock was really entered, so the finally block
                // exits only in that case.
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IDocumentEvents_SinkHelper sinkHelper = new _IDocumentEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored, so if it throws the list gains no
                // unconnected helper; an event arriving before the delegate is set finds null and
                // is dropped.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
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
        public void remove_OnDocumentModified(_IDocumentEvents_OnDocumentModifiedEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IDocumentEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Delegate equality is used, so a handler added twice is matched at its
                        // first entry and each remove takes out just one.
                        if (sinkHelper.m_OnDocumentModifiedDelegate != null && sinkHelper.m_OnDocumentModifiedDelegate.Equals(p0))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so a value of 1 means the list is
                            // now empty: the connection point is released, both fields are
                            // cleared, and the next add runs Init again.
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
        /// Same steps as add_OnDocumentModified, but the new helper holds only the saved-clean
        /// delegate and so ignores modified callbacks.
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
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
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
        /// Looks only at each helper's saved-clean delegate; helpers holding modified handlers
        /// never match, and with no match or no list the call does nothing.
        /// </summary>
        public void remove_OnDocumentSavedClean(_IDocumentEvents_OnDocumentSavedCleanEventHandler p0)
        {
            bool lockTaken = false;
            int count;
            _IDocumentEvents_SinkHelper sinkHelper;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        sinkHelper = (_IDocumentEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDocumentSavedCleanDelegate != null && sinkHelper.m_OnDocumentSavedCleanDelegate.Equals(p0))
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
        /// The argument is cast to IConnectionPointContainer at once, so an object that doesn't
        /// implement it fails here with InvalidCastException rather than on the first add.
        /// </summary>
        public _IDocumentEvents_EventProvider(object container)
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
