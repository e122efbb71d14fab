/*
 * Turns .NET subscriptions to the undo-item-added and redo-item-added events into COM
 * connection-point connections on the object given to the constructor, which is held through a
 * weak reference. The first add calls Init to find the connection point and create the helper
 * list. Each add advises a new helper with its own cookie, and each remove unadvises the first
 * helper holding an equal delegate. When the last helper of either event is removed, the
 * connection point is released and both fields reset, so the next add starts over. All four add
 * and remove methods lock on the provider object.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    internal sealed partial class _IUndoRedoEvents_EventProvider : _IUndoRedoEvents_Event, IDisposable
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
            // Interface id of the undo/redo event set, built from 16 raw bytes; it chooses which
            // connection point FindConnectionPoint returns.
            System.Guid _IUndoRedoEvents_GUID = new System.Guid(new byte[] {
                        213,
                        228,
                        243,
                        194,
                        122,
                        107,
                        141,
                        92,
                        158,
                        15,
                        26,
                        43,
                        60,
                        77,
                        94,
                        111});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref _IUndoRedoEvents_GUID, out pCPoint);
            // Assigned only after the lookup succeeded, so if it throws the field stays null and
            // the next add retries Init.
            this.m_ConnectionPoint = pCPoint;
            // The list is recreated on each Init, so it exists exactly as long as the connection
            // point does.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        // Event
        public void add_OnUndoItemAdded(_IUndoRedoEvents_OnUndoItemAddedEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                // True on first use and after the last helper was removed and both fields were
                // nulled.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Create an object responsible to call back the client
                interop.JalraNex._IUndoRedoEvents_SinkHelper pSinkHelper = new interop.JalraNex._IUndoRedoEvents_SinkHelper();
                // Advise replaces this with the cookie that later ends this one connection.
                int dwCookie = 0;
                
                // Advise the connection point
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(((System.Object)(pSinkHelper)), out dwCookie);
                // The delegate is set after Advise; an undo notification arriving first finds it
                // null, and the helper's null check drops it.
                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_OnUndoItemAddedDelegate = value;
                // Listed only after Advise succeeded; adding one delegate twice creates two
                // helpers and two connections.
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                // Exiting in finally keeps an exception from Init or Advise from leaving the lock
                // held.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Event
        public void remove_OnUndoItemAdded(_IUndoRedoEvents_OnUndoItemAddedEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null before any add or after the last remove, so the call is then a no-op.
                if ((m_aEventSinkHelpers != null))
                {
                    // Check whether the point was advised of this sink
                    int Count = m_aEventSinkHelpers.Count;
                    int Index = 0;
                    // Count is fixed before the loop, and each RemoveAt is followed by break, so
                    // removal never shifts an index still to be read.
                    for (
                    ; (Index < Count); 
                    Index = (Index + 1))
                    {
                        // Get the sink helper
                        interop.JalraNex._IUndoRedoEvents_SinkHelper Sink = ((interop.JalraNex._IUndoRedoEvents_SinkHelper)(m_aEventSinkHelpers[Index]));
                        // Only the first helper whose undo delegate equals value is removed; a
                        // delegate that was never added matches nothing.
                        if (((Sink.m_OnUndoItemAddedDelegate != null) 
                                    && Sink.m_OnUndoItemAddedDelegate.Equals(value)))
                        {
                            // The helper leaves the list before Unadvise, so it is no longer
                            // tracked even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(Index);
                            m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                            // Count is the size before removal and includes helpers for both
                            // events. With one undo helper and one redo helper, Count is 2, so the
                            // connection point stays for the redo handler. With Count 1 the list
                            // is now empty and the connection point is released.
                            if ((Count > 1))
                            {
                                break;
                            }
                            // Release reference to connection point
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Both fields are nulled together, matching the state before the first
                            // add.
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
        public void add_OnRedoItemAdded(_IUndoRedoEvents_OnRedoItemAddedEventHandler value)
        {
            // Creating thread safety in this method
            System.Threading.Monitor.Enter(this);
            try
            {
                // Shares the same lazy Init, connection point and helper list as the undo event.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Create an object responsible to call back the client
                interop.JalraNex._IUndoRedoEvents_SinkHelper pSinkHelper = new interop.JalraNex._IUndoRedoEvents_SinkHelper();
                int dwCookie = 0;
                
                // Advise the connection point
                ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(this.m_ConnectionPoint)).Advise(((System.Object)(pSinkHelper)), out dwCookie);
                pSinkHelper.m_dwCookie = dwCookie;
                // Only the redo delegate is set; the helper constructor left the undo one null, so
                // this helper can match only in remove_OnRedoItemAdded.
                pSinkHelper.m_OnRedoItemAddedDelegate = value;
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        // Event
        public void remove_OnRedoItemAdded(_IUndoRedoEvents_OnRedoItemAddedEventHandler value)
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
                        interop.JalraNex._IUndoRedoEvents_SinkHelper Sink = ((interop.JalraNex._IUndoRedoEvents_SinkHelper)(m_aEventSinkHelpers[Index]));
                        // Same search as for undo items, matched on the redo delegate.
                        if (((Sink.m_OnRedoItemAddedDelegate != null) 
                                    && Sink.m_OnRedoItemAddedDelegate.Equals(value)))
                        {
                            m_aEventSinkHelpers.RemoveAt(Index);
                            m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
                            // Same last-helper test, counting undo and redo helpers together.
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
        public _IUndoRedoEvents_EventProvider(object objectWithCP)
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
