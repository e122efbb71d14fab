/*
 * Receives undo and redo notifications from the COM connection point and forwards each to its
 * stored delegate. The event provider fills in one of the two delegates and the cookie after
 * Advise, so each instance serves a single subscription.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IUndoRedoEvents_SinkHelper : interop.JalraNex._IUndoRedoEvents
    {
        
        // Delegate To Dispatch Based On Dispatch-ID
        public interop.JalraNex._IUndoRedoEvents_OnUndoItemAddedEventHandler m_OnUndoItemAddedDelegate;
        
        // Delegate To Dispatch Based On Dispatch-ID
        public interop.JalraNex._IUndoRedoEvents_OnRedoItemAddedEventHandler m_OnRedoItemAddedDelegate;
        
        // Storage For The Connection-Point Cookie Id's
        public int m_dwCookie;
        
        // Event Sink
        public void OnUndoItemAdded(string itemName)
        {
            // Each handler checks its own delegate, so a call for the event this helper was not
            // created for is ignored.
            if ((this.m_OnUndoItemAddedDelegate != null))
            {
                this.m_OnUndoItemAddedDelegate(itemName);
            }
        }
        
        // Event Sink
        public void OnRedoItemAdded(string itemName)
        {
            if ((this.m_OnRedoItemAddedDelegate != null))
            {
                this.m_OnRedoItemAddedDelegate(itemName);
            }
        }
        
        // Constructor
        internal _IUndoRedoEvents_SinkHelper()
        {
            // Starts with no cookie and no delegates; the provider assigns them after Advise
            // returns.
            this.m_dwCookie = 0;
            this.m_OnUndoItemAddedDelegate = null;
            this.m_OnRedoItemAddedDelegate = null;
        }
    }
}
