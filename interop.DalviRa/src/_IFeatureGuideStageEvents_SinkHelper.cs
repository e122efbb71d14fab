/*
 * Implements _IFeatureGuideStageEvents for the event provider: OnPressed and OnReleased each call
 * their delegate field when it is set and do nothing when it is null. The provider fills one slot
 * per instance and keeps the connection cookie in m_dwCookie for Unadvise.
 */
using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFeatureGuideStageEvents_SinkHelper : _IFeatureGuideStageEvents {
        public _IFeatureGuideStageEvents_OnPressedEventHandler m_OnPressedDelegate;
        public _IFeatureGuideStageEvents_OnReleasedEventHandler m_OnReleasedDelegate;
        public int m_dwCookie;

        public void OnPressed() {
            if (m_OnPressedDelegate != null) {
                m_OnPressedDelegate();
                return;
            }
        }

        public void OnReleased() {
            if (m_OnReleasedDelegate != null) {
                m_OnReleasedDelegate();
                return;
            }
        }

        internal _IFeatureGuideStageEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnPressedDelegate = null;
            this.m_OnReleasedDelegate = null;
        }
    }
}
