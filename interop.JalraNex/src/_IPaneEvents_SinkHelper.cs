/*
 * Receives pane message calls from the COM connection point and forwards them to one stored .NET
 * delegate; the event provider sets that delegate and the cookie after Advise.
 */
namespace interop.JalraNex
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPaneEvents_SinkHelper : interop.JalraNex._IPaneEvents
    {
        
        // Delegate To Dispatch Based On Dispatch-ID
        public interop.JalraNex._IPaneEvents_PaneProcessMessageEventHandler m_PaneProcessMessageDelegate;
        
        // Storage For The Connection-Point Cookie Id's
        public int m_dwCookie;
        
        // Event Sink
        public void PaneProcessMessage(int paneId, string paneName, string message, PaneProcessingMsg processingMsg)
        {
            // A helper whose delegate has not been set ignores the call without error.
            if ((this.m_PaneProcessMessageDelegate != null))
            {
                this.m_PaneProcessMessageDelegate(paneId, paneName, message, processingMsg);
            }
        }
        
        // Constructor
        internal _IPaneEvents_SinkHelper()
        {
            // Stays zero until the provider copies in the cookie returned by Advise.
            this.m_dwCookie = 0;
            this.m_PaneProcessMessageDelegate = null;
        }
    }
}
