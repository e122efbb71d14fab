/*
 * Turns add and remove calls for OnPressed and OnReleased handlers into connection-point
 * subscriptions. Init, run by the first add, finds the connection point on the weakly held
 * container and starts the sink list. Every add advises a new _IFeatureGuideStageEvents_SinkHelper
 * holding one delegate. A remove unadvises the first sink whose delegate of that kind is equal. It
 * releases the connection point once the list shared by both kinds is empty. Adds and removes lock
 * on the provider instance.
 */
using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa {
    internal sealed partial class _IFeatureGuideStageEvents_EventProvider : _IFeatureGuideStageEvents_Event, IDisposable {
        /// <summary>
        /// Weak, so the provider does not keep the container alive; Init dereferences it on each
        /// run.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Shared by both handler kinds; null before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // A local Guid is needed because FindConnectionPoint takes it by ref.
            Guid guid = new Guid(new byte[]{129, 33, 173, 188, 81, 0, 215, 17, 167, 148, 0, 4, 118, 33, 86, 51});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each added handler gets its own sink and cookie; the delegate is assigned after Advise,
        /// and a sink with a null slot ignores calls.
        /// </summary>
        public void add_OnPressed(_IFeatureGuideStageEvents_OnPressedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideStageEvents_SinkHelper item = new _IFeatureGuideStageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnPressedDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// An absent or empty list, or no equal OnPressed delegate, returns with nothing changed.
        /// </summary>
        public void remove_OnPressed(_IFeatureGuideStageEvents_OnPressedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideStageEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideStageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnPressedDelegate != null && eventSinkHelper.m_OnPressedDelegate.Equals(value)) {
                        break;
                    }
                    index++;
                    if (index >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // count is the size before removal: one OnPressed and one OnReleased sink give 2
                // here, so only the second removal releases the connection point.
                if (count > 1) {
                    return;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Same steps as add_OnPressed, filling the OnReleased slot.
        /// </summary>
        public void add_OnReleased(_IFeatureGuideStageEvents_OnReleasedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideStageEvents_SinkHelper item = new _IFeatureGuideStageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnReleasedDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Searches only OnReleased slots, but the release decision counts sinks of both kinds.
        /// </summary>
        public void remove_OnReleased(_IFeatureGuideStageEvents_OnReleasedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideStageEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideStageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnReleasedDelegate != null && eventSinkHelper.m_OnReleasedDelegate.Equals(value)) {
                        break;
                    }
                    index++;
                    if (index >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1) {
                    return;
                }
                // Nulling both fields makes the next add run Init and look the connection point up
                // again.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// The cast makes an object lacking IConnectionPointContainer throw InvalidCastException
        /// here instead of at the first add.
        /// </summary>
        public _IFeatureGuideStageEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// ReleaseSinks does the teardown; finalization is then suppressed for this object.
        /// </summary>
        public void Dispose() {
            this.ReleaseSinks();
            GC.SuppressFinalize(this);
        }
    }
}
