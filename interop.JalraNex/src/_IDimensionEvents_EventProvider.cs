/*
 * Turns .NET subscriptions to dimension update and rename events into COM connection-point
 * connections on the object given to the constructor. That object is held only through a weak
 * reference. The first add calls Init, which finds the connection point for the event interface
 * and creates the list of sink helpers. Every add advises a new helper with its own cookie, and
 * every remove unadvises the matching helper. When the last helper goes, the connection point is
 * released and both fields reset, so a later add starts over. All four add and remove methods lock
 * on the provider object.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    internal sealed partial class _IDimensionEvents_EventProvider : _IDimensionEvents_Event, IDisposable
    {
        
        // Connection Manager
        private System.WeakReference m_wkConnectionPointContainer;
        
        // Collection of sink helpers
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Reference to the connection point
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        // Private Method
        private void Init()
        {
            // Receives the connection point from FindConnectionPoint, which throws a COMException
            // rather than returning a failure code.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPoint = null;
            // Interface id of the dimension event set, built from 16 raw bytes; it selects which
            // connection point the container returns.
            System.Guid _IDimensionEvents_GUID = new System.Guid(new byte[] {
                        200,
                        183,
                        166,
                        245,
                        14,
                        157,
                        18,
                        79,
                        179,
                        69,
                        103,
                        137,
                        171,
                        205,
                        239,
                        18});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref _IDimensionEvents_GUID, out pCPoint);
            // Assigned only after the lookup succeeded, so a failed Init leaves m_ConnectionPoint
            // null and the next add tries again.
            this.m_ConnectionPoint = pCPoint;
            // A fresh list is made on each Init, which runs only while m_ConnectionPoint is null,
            // so the list and the connection point are created and dropped together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Event
        public void add_OnDimensionUpdated(_IDimensionEvents_OnDimensionUpdatedEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs on the first subscription, and again on the first one after the last
                // helper was removed and the fields were nulled.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Create an object responsible to call back the client
                interop.JalraNex._IDimensionEvents_SinkHelper pSinkHelper = new interop.JalraNex._IDimensionEvents_SinkHelper();
                // Advise sets this to the connection's cookie, the only handle for ending that
                // connection later.
                int dwCookie = 0;
                
                // Advise the connection point
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(((System.Object)(pSinkHelper)), out dwCookie);
                // The cookie and delegate are recorded only after Advise returns; if Advise
                // throws, the helper is never listed and nothing needs undoing.
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnDimensionUpdatedDelegate = value;
                // Each add makes its own helper, even for a delegate already added: the same
                // delegate subscribed twice gets two connections, and each remove undoes one.
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                // Released in finally so an exception from Init or Advise cannot leave the
                // provider locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Event
        public void remove_OnDimensionUpdated(_IDimensionEvents_OnDimensionUpdatedEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before the first add and after the last helper was removed; then there is
                // nothing to unadvise and the call does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    // Check whether the point was advised of this sink
                    int Count = m_aEventSinkHelpers.Count;
                    int Index = 0;
                    // Count is read before the loop and every RemoveAt is followed by break, so
                    // the list is never indexed after it shrinks.
                    for (
                    ; (Index < Count); 
                    Index = (Index + 1))
                    {
                        // Get the sink helper
                        interop.JalraNex._IDimensionEvents_SinkHelper Sink = ((interop.JalraNex._IDimensionEvents_SinkHelper)(m_aEventSinkHelpers[Index]));
                        // Only a helper whose update delegate equals value matches, and the first
                        // such helper in the list is the one removed.
                        if (((Sink.m_OnDimensionUpdatedDelegate != null) 
                                    && Sink.m_OnDimensionUpdatedDelegate.Equals(value)))
                        {
                            // Taken out of the list before Unadvise, so even if Unadvise throws
                            // the helper is no longer tracked.
                            m_aEventSinkHelpers.RemoveAt(Index);
                            m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                            // Count is the size before removal and covers helpers of both events.
                            // With one update helper and one rename helper, Count is 2, so
                            // removing the update handler keeps the connection point for the
                            // rename handler. With Count 1 the list is now empty and everything is
                            // released.
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Release reference to connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Nulling both fields returns the provider to its starting state, so
                            // the next add calls Init again.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Event
        public void add_OnDimensionRenamed(_IDimensionEvents_OnDimensionRenamedEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                // Same lazy setup as add_OnDimensionUpdated: both events share one connection
                // point and one helper list.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Create an object responsible to call back the client
                interop.JalraNex._IDimensionEvents_SinkHelper pSinkHelper = new interop.JalraNex._IDimensionEvents_SinkHelper();
                int dwCookie = 0;
                
                // Advise the connection point
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(((System.Object)(pSinkHelper)), out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                // Only the rename delegate is set here, so this helper is not matched by
                // remove_OnDimensionUpdated.
                pSinkHelper.m_OnDimensionRenamedDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Event
        public void remove_OnDimensionRenamed(_IDimensionEvents_OnDimensionRenamedEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // Check whether the point was advised of this sink
                    int Count = m_aEventSinkHelpers.Count;
                    int Index = 0;
                    for (
                    ; (Index < Count); 
                    Index = (Index + 1))
                    {
                        // Get the sink helper
                        interop.JalraNex._IDimensionEvents_SinkHelper Sink = ((interop.JalraNex._IDimensionEvents_SinkHelper)(m_aEventSinkHelpers[Index]));
                        // Same search as in remove_OnDimensionUpdated, but matched on the rename
                        // delegate.
                        if (((Sink.m_OnDimensionRenamedDelegate != null) 
                                    && Sink.m_OnDimensionRenamedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(Index);
                            m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                            // Same last-helper test as in remove_OnDimensionUpdated, counting
                            // helpers of both events.
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Release reference to connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Constructor
        public _IDimensionEvents_EventProvider(object objectWithCP)
        {
            // Keep a "WeakReference" to the connection point container
            m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(objectWithCP)), false);
        }
        
        // IDisposable Member
        public void Dispose()
        {
            // Unadvise the remaining sinks, as the destructor does
            this.ReleaseSinks();
            // Removes the object from the Finalization queue - thus, the destructor will not be called.
            System.GC.SuppressFinalize(this);
        }
    }
}
