using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa {
    /// <summary>
    /// This is the COM sink object handed to Advise. It implements the event interface and forwards
    /// each call to whichever delegate field is set. A sink made by a provider has exactly one
    /// field set, so calls for the other events return without effect.
    /// </summary>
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
        /// The cookie is 0 until Advise returns. The provider then stores the real value here for
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void OnApply() {
            // A null delegate means this sink was advised for a different event of the same
            // interface, and the call is ignored.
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
        /// The stage number from the component is passed to the handler unchanged.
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
        /// This is internal so that only the providers in this assembly create sinks. Every
        /// delegate starts null, and the cookie starts at 0 until Advise sets it.
        /// </summary>
        internal _IFeatureGuideEvents_SinkHelper() {
            int num = 0;
            this.m_dwCookie = num;
            this.m_OnApplyDelegate = null;
            this.m_OnPreviewDelegate = null;
            this.m_OnCancelDelegate = null;
            this.m_OnOkDelegate = null;
            this.m_OnStagePressedDelegate = null;
            this.m_OnStageReleasedDelegate = null;
            this.m_OnPopDelegate = null;
        }
    }

    internal sealed partial class _IFeatureGuideEvents_EventProvider : _IFeatureGuideEvents_Event, IDisposable {
        /// <summary>
        /// This is held weakly so the provider does not keep the COM container alive. Init reads
        /// Target at the time of the first subscription.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// This looks up the connection point for this event interface and starts an empty sink
        /// list. It is called only under the lock, from an add.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // This identifies the outgoing event interface whose connection point is requested
            // from the container.
            Guid guid = new Guid(new byte[]{113, 197, 23, 139, 56, 173, 214, 17, 167, 115, 0, 4, 118, 33, 86, 51});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // The list is created together with the connection point so that both become non-null
            // at the same time.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnApply(_IFeatureGuideEvents_OnApplyEventHandler value) {
            // Add and remove lock on the provider. This keeps the lazy Init, the list and the
            // release of the last subscriber consistent across threads.
            lock (this) {
                // The connection point is looked up on the first add, and again after the last
                // remove has released it.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                // Each subscription gets its own sink and its own Advise cookie, so one handler
                // can be unadvised without touching the others. The connection point calls every
                // sink for every event of the interface. The null checks in the sink methods are
                // what limit a sink to the one delegate set here.
                _IFeatureGuideEvents_SinkHelper item = new _IFeatureGuideEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the sink is added to the list, so a failed Advise leaves no
                // entry that remove could try to unadvise.
                this.m_ConnectionPoint.Advise(item, out cookie);
                // This cookie is the only key Unadvise accepts, so it must be stored on the sink
                // that was advised.
                item.m_dwCookie = cookie;
                item.m_OnApplyDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnApply(_IFeatureGuideEvents_OnApplyEventHandler value) {
            lock (this) {
                // A null list means nothing was ever added, or the last subscriber was already
                // removed. Removing then does nothing.
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                // The list is never left empty by remove, because emptying it nulls it. This guard
                // covers an empty list reached through other paths.
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    // Sinks are scanned in the order they were added, and only the first one whose
                    // delegate equals value is removed. If the same handler was added twice, it
                    // has two sinks and needs two removes.
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    // Delegate Equals matches on the same target and method, so a new delegate
                    // built from the same method still finds its sink. Sinks created for other
                    // events have a null field here and are skipped.
                    if (eventSinkHelper.m_OnApplyDelegate != null && eventSinkHelper.m_OnApplyDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    // No sink holds this handler, so nothing is unadvised and the connection point
                    // stays as it is.
                    if (num >= count) {
                        return;
                    }
                }
                // The index found above is removed before Unadvise, so the list no longer holds
                // this sink even if Unadvise throws. The cookie is read from the sink kept in
                // eventSinkHelper, not from the list.
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // count was read before RemoveAt, so "count > 1" means other sinks are still
                // advised. For example, with two subscribers count is 2, one is removed, and the
                // shared connection point stays open for the other.
                if (count > 1) {
                    return;
                }
                // Only the last subscriber reaches this point. The connection point's COM
                // reference is released, and both fields are cleared together so the next add runs
                // Init again. The rule kept is that m_ConnectionPoint and m_aEventSinkHelpers are
                // either both set or both null.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public void add_OnPreview(_IFeatureGuideEvents_OnPreviewEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideEvents_SinkHelper item = new _IFeatureGuideEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnPreviewDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnPreview(_IFeatureGuideEvents_OnPreviewEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnPreviewDelegate != null && eventSinkHelper.m_OnPreviewDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1) {
                    return;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public void add_OnCancel(_IFeatureGuideEvents_OnCancelEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideEvents_SinkHelper item = new _IFeatureGuideEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnCancelDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnCancel(_IFeatureGuideEvents_OnCancelEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnCancelDelegate != null && eventSinkHelper.m_OnCancelDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1) {
                    return;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public void add_OnOk(_IFeatureGuideEvents_OnOkEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideEvents_SinkHelper item = new _IFeatureGuideEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnOkDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnOk(_IFeatureGuideEvents_OnOkEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnOkDelegate != null && eventSinkHelper.m_OnOkDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1) {
                    return;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public void add_OnStagePressed(_IFeatureGuideEvents_OnStagePressedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideEvents_SinkHelper item = new _IFeatureGuideEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnStagePressedDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnStagePressed(_IFeatureGuideEvents_OnStagePressedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnStagePressedDelegate != null && eventSinkHelper.m_OnStagePressedDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1) {
                    return;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public void add_OnStageReleased(_IFeatureGuideEvents_OnStageReleasedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideEvents_SinkHelper item = new _IFeatureGuideEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnStageReleasedDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnStageReleased(_IFeatureGuideEvents_OnStageReleasedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnStageReleasedDelegate != null && eventSinkHelper.m_OnStageReleasedDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1) {
                    return;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public void add_OnPop(_IFeatureGuideEvents_OnPopEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideEvents_SinkHelper item = new _IFeatureGuideEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnPopDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnPop(_IFeatureGuideEvents_OnPopEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnPopDelegate != null && eventSinkHelper.m_OnPopDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1) {
                    return;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// The cast fails right away if container is not a connection point container, rather than
        /// failing later on the first subscription.
        /// </summary>
        public _IFeatureGuideEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        public void Dispose() {
            this.ReleaseSinks();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// This is the sink for stage events. It works like the feature guide sink: one delegate is set
    /// per instance, and calls for the other event are ignored.
    /// </summary>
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
            int num = 0;
            this.m_dwCookie = num;
            this.m_OnPressedDelegate = null;
            this.m_OnReleasedDelegate = null;
        }
    }

    internal sealed partial class _IFeatureGuideStageEvents_EventProvider : _IFeatureGuideStageEvents_Event, IDisposable {
        private WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// This looks up the stage event connection point and starts an empty sink list. It runs
        /// only under the lock on the first add, or after the last remove.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid = new Guid(new byte[]{129, 33, 173, 188, 81, 0, 215, 17, 167, 148, 0, 4, 118, 33, 86, 51});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnPressed(_IFeatureGuideStageEvents_OnPressedEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                // Each handler gets its own sink and cookie. Pressed and released handlers never
                // share a sink.
                _IFeatureGuideStageEvents_SinkHelper item = new _IFeatureGuideStageEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnPressedDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnPressed(_IFeatureGuideStageEvents_OnPressedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideStageEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideStageEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnPressedDelegate != null && eventSinkHelper.m_OnPressedDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // count was taken before removal. A value above 1 means other stage sinks still
                // depend on the open connection point.
                if (count > 1) {
                    return;
                }
                // The last stage subscriber is gone. The connection point is released and both
                // fields are reset so a later add looks it up again.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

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

        public void remove_OnReleased(_IFeatureGuideStageEvents_OnReleasedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideStageEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideStageEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnReleasedDelegate != null && eventSinkHelper.m_OnReleasedDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                if (count > 1) {
                    return;
                }
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public _IFeatureGuideStageEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        public void Dispose() {
            this.ReleaseSinks();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// This is the sink for the guide bar close event. The cookie ties it to one Advise, and a null
    /// delegate makes OnClose do nothing.
    /// </summary>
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
            int num = 0;
            this.m_dwCookie = num;
            this.m_OnCloseDelegate = null;
        }
    }

    internal sealed partial class _IGuideBarEvents_EventProvider : _IGuideBarEvents_Event, IDisposable {
        private WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// This looks up the guide bar event connection point and starts an empty sink list. It is
        /// called only under the lock.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            Guid guid = new Guid(new byte[]{123, 239, 237, 48, 25, 217, 42, 71, 191, 8, 35, 22, 255, 73, 227, 42});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_OnClose(_IGuideBarEvents_OnCloseEventHandler value) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                // One sink and one cookie are kept per close handler, so each handler can be
                // unadvised on its own.
                _IGuideBarEvents_SinkHelper item = new _IGuideBarEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                item.m_OnCloseDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        public void remove_OnClose(_IGuideBarEvents_OnCloseEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int num = 0;
                if (0 >= count) {
                    return;
                }
                _IGuideBarEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IGuideBarEvents_SinkHelper)this.m_aEventSinkHelpers[num];
                    if (eventSinkHelper.m_OnCloseDelegate != null && eventSinkHelper.m_OnCloseDelegate.Equals(value)) {
                        break;
                    }
                    num++;
                    if (num >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(num);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // Other close handlers remain, so the shared connection point must stay advised.
                if (count > 1) {
                    return;
                }
                // The last close handler was removed. The connection point is released and both
                // fields are cleared together.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public _IGuideBarEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        public void Dispose() {
            this.ReleaseSinks();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// This is the sink for guide bar button presses. It forwards OnPressed only when a delegate
    /// has been set.
    /// </summary>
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

        /// <summary>
        /// This is internal so that only code in this assembly creates it. The delegate starts null
        /// and the cookie starts at 0 until it is advised.
        /// </summary>
        internal _IGuideBarButtonEvents_SinkHelper() {
            int num = 0;
            this.m_dwCookie = num;
            this.m_OnPressedDelegate = null;
        }
    }
}
