/*
 * Event sink that COM calls through _IGuideBarEvents: OnClose forwards to the one stored delegate
 * and does nothing while it is null, and m_dwCookie holds the Advise cookie used to disconnect the
 * sink.
 */
using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IGuideBarEvents_SinkHelper : _IGuideBarEvents {
        public _IGuideBarEvents_OnCloseEventHandler m_OnCloseDelegate;
        public int m_dwCookie;

        public void OnClose() {
            if (m_OnCloseDelegate != null) {
                m_OnCloseDelegate();
                return;
            }
        }

        internal _IGuideBarEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnCloseDelegate = null;
        }
    }
}
