/*
 * Receives the seven _IFeatureGuideEvents calls and forwards each to its own delegate field, doing
 * nothing while that field is null. The event provider creates one instance per added handler,
 * fills a single slot and keeps the connection cookie here. As a result, a call reaches only the
 * handler that instance was made for. ClassInterfaceType.None exposes just the implemented
 * interface to COM.
 */
using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IFeatureGuideEvents_SinkHelper : _IFeatureGuideEvents {
        public _IFeatureGuideEvents_OnApplyEventHandler m_OnApplyDelegate;
        public _IFeatureGuideEvents_OnPreviewEventHandler m_OnPreviewDelegate;
        public _IFeatureGuideEvents_OnCancelEventHandler m_OnCancelDelegate;
        public _IFeatureGuideEvents_OnOkEventHandler m_OnOkDelegate;
        public _IFeatureGuideEvents_OnStagePressedEventHandler m_OnStagePressedDelegate;
        public _IFeatureGuideEvents_OnStageReleasedEventHandler m_OnStageReleasedDelegate;
        public _IFeatureGuideEvents_OnPopEventHandler m_OnPopDelegate;
        /// <summary>
        /// Returned by Advise and stored by the provider, which passes it to Unadvise on remove; 0
        /// until then.
        /// </summary>
        public int m_dwCookie;

        public void OnApply() {
            if (m_OnApplyDelegate != null) {
                m_OnApplyDelegate();
                return;
            }
        }

        public void OnPreview() {
            if (m_OnPreviewDelegate != null) {
                m_OnPreviewDelegate();
                return;
            }
        }

        public void OnCancel() {
            if (m_OnCancelDelegate != null) {
                m_OnCancelDelegate();
                return;
            }
        }

        public void OnOk() {
            if (m_OnOkDelegate != null) {
                m_OnOkDelegate();
                return;
            }
        }

        /// <summary>
        /// The stage value arrives from the caller and is forwarded unchanged; nothing here checks
        /// its range.
        /// </summary>
        public void OnStagePressed(short stage) {
            if (m_OnStagePressedDelegate != null) {
                m_OnStagePressedDelegate(stage);
                return;
            }
        }

        public void OnStageReleased(short stage) {
            if (m_OnStageReleasedDelegate != null) {
                m_OnStageReleasedDelegate(stage);
                return;
            }
        }

        public void OnPop() {
            if (m_OnPopDelegate != null) {
                m_OnPopDelegate();
                return;
            }
        }

        /// <summary>
        /// Starting every slot at null means a sink ignores calls until the provider assigns its
        /// one delegate.
        /// </summary>
        internal _IFeatureGuideEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnApplyDelegate = null;
            this.m_OnPreviewDelegate = null;
            this.m_OnCancelDelegate = null;
            this.m_OnOkDelegate = null;
            this.m_OnStagePressedDelegate = null;
            this.m_OnStageReleasedDelegate = null;
            this.m_OnPopDelegate = null;
        }
    }
}
