/*
 * Connects .NET handlers of the pane message event to the COM connection point of the object given
 * to the constructor, which is held only by a weak reference. The first add runs Init to find the
 * connection point and create the helper list. Every add then advises its own sink helper and
 * records the cookie that comes back. Every remove unadvises the first helper whose delegate
 * equals the one passed. Removing the last helper releases the connection point and resets both
 * fields, so a later add starts again from Init. Add and remove lock on the provider object.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    internal sealed partial class _IPaneEvents_EventProvider : _IPaneEvents_Event, IDisposable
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
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPoint = null;
            // The 16 bytes form the interface id of the pane event set, which picks the connection
            // point that gets returned.
            System.Guid _IPaneEvents_GUID = new System.Guid(new byte[] {
                        247,
                        8,
                        138,
                        229,
                        57,
                        119,
                        151,
                        74,
                        148,
                        26,
                        72,
                        193,
                        121,
                        237,
                        104,
                        17});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref _IPaneEvents_GUID, out pCPoint);
            // Assigned only if FindConnectionPoint did not throw, so a failed lookup leaves the
            // field null and the next add retries.
            this.m_ConnectionPoint = pCPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Event
        public void add_PaneProcessMessage(_IPaneEvents_PaneProcessMessageEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on first use and again after the last helper was removed.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Create an object responsible to call back the client
                interop.JalraNex._IPaneEvents_SinkHelper pSinkHelper = new interop.JalraNex._IPaneEvents_SinkHelper();
                int dwCookie = 0;
                
                // Advise the connection point
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(((System.Object)(pSinkHelper)), out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                // The delegate is stored after Advise; a message arriving in between finds it null
                // and is dropped by the helper's null check.
                pSinkHelper.m_PaneProcessMessageDelegate = value;
                // Adding the same delegate twice makes two connections, and each remove takes away
                // only one.
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Event
        public void remove_PaneProcessMessage(_IPaneEvents_PaneProcessMessageEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before any add or after the last remove, in which case the call does
                // nothing.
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
                        interop.JalraNex._IPaneEvents_SinkHelper Sink = ((interop.JalraNex._IPaneEvents_SinkHelper)(m_aEventSinkHelpers[Index]));
                        if (((Sink.m_PaneProcessMessageDelegate != null) 
                                    && Sink.m_PaneProcessMessageDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(Index);
                            m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                            // There is only one event here, so Count is the number of pane
                            // handlers before removal. With Count 1 the list has just become
                            // empty.
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Release reference to connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Resetting both fields lets the next add rebuild the connection
                            // through Init.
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
        public _IPaneEvents_EventProvider(object objectWithCP)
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
