/*
 * Receives OnPressed calls from the COM source through the event interface and forwards each one
 * to the handler stored on it, doing nothing while no handler is set. The provider fills in the
 * handler and the cookie.
 */
using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IGuideBarButtonEvents_SinkHelper : _IGuideBarButtonEvents {
        public _IGuideBarButtonEvents_OnPressedEventHandler m_OnPressedDelegate;
        public int m_dwCookie;

        public void OnPressed() {
            if (m_OnPressedDelegate != null) {
                m_OnPressedDelegate();
                return;
            }
        }

        internal _IGuideBarButtonEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPressedDelegate = null;
        }
    }
}
