/*
 * Receives the application's OnReady and OnClose callbacks as a COM sink and forwards each one to
 * the .NET delegate in the matching field, doing nothing when that field is null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
namespace interop.JalraNex
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IApplicationEvents_SinkHelper : _IApplicationEvents
    {
        public _IApplicationEvents_OnReadyEventHandler m_OnReadyDelegate;
        public _IApplicationEvents_OnCloseEventHandler m_OnCloseDelegate;
        /// <summary>
        /// Starts at 0 and is set by whoever advises this sink to the cookie that connection
        /// returns.
        /// </summary>
        public int m_dwCookie;
        public void OnReady()
        {
            if (m_OnReadyDelegate != null)
            {
                m_OnReadyDelegate();
                return;
            }
        }
        public void OnClose()
        {
            if (m_OnCloseDelegate != null)
            {
                m_OnCloseDelegate();
                return;
            }
        }
        internal _IApplicationEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnReadyDelegate = null;
            m_OnCloseDelegate = null;
        }
    }
}
