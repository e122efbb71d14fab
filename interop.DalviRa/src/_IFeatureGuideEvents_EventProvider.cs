/*
 * Turns .NET add and remove calls for seven handler kinds into connection-point subscriptions on a
 * COM object. The first add runs Init, which finds the connection point on the weakly held
 * container. Each add then advises a fresh _IFeatureGuideEvents_SinkHelper carrying just that one
 * delegate, and keeps it in a list shared by all seven kinds. Each remove unadvises the first sink
 * whose delegate of its kind is equal. When that was the last sink of any kind, the remove
 * releases the connection point, so the next add starts over. All add and remove work holds a lock
 * on the provider instance.
 */
using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa {
    internal sealed partial class _IFeatureGuideEvents_EventProvider : _IFeatureGuideEvents_Event, IDisposable {
        /// <summary>
        /// Holds the source object only weakly, so the provider does not keep it alive; Init reads
        /// Target each time it runs, which needs the container still reachable at that moment.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink per successful add, for every handler kind together; null before the first add
        /// and again after the last remove, and its Count drives the decision to release the
        /// connection point.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last sink is removed; the add methods test it
        /// to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the identifier built below and starts an empty sink
        /// list; the add methods call it under the lock whenever no connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // A local Guid variable is needed because FindConnectionPoint takes the identifier by
            // ref.
            Guid guid = new Guid(new byte[]{113, 197, 23, 139, 56, 173, 214, 17, 167, 115, 0, 4, 118, 33, 86, 51});
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // The list is created together with the connection point, so the add methods can
            // append to it as soon as Init returns.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one OnApply handler; adding the same delegate twice advises two separate
        /// sinks, and each needs its own remove.
        /// </summary>
        public void add_OnApply(_IFeatureGuideEvents_OnApplyEventHandler value) {
            lock (this) {
                // A null connection point means no add has happened yet or the last remove
                // released it, so it is looked up again.
                if (this.m_ConnectionPoint == null) {
                    this.Init();
                }
                _IFeatureGuideEvents_SinkHelper item = new _IFeatureGuideEvents_SinkHelper();
                int cookie = 0;
                // Each sink gets its own Advise and cookie; if Advise throws, the sink is never
                // added to the list, so nothing is left to unadvise.
                this.m_ConnectionPoint.Advise(item, out cookie);
                item.m_dwCookie = cookie;
                // The delegate is set after Advise, so a call arriving in between reaches a sink
                // whose null slot makes it do nothing.
                item.m_OnApplyDelegate = value;
                this.m_aEventSinkHelpers.Add(item);
            }
        }

        /// <summary>
        /// Removes the first sink whose OnApply delegate equals the given one; an unknown or null
        /// delegate matches nothing and leaves everything unchanged.
        /// </summary>
        public void remove_OnApply(_IFeatureGuideEvents_OnApplyEventHandler value) {
            lock (this) {
                // A null list means no add has run since the connection point was last released.
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                // An existing but empty list also returns here, so the scan below never indexes an
                // empty list.
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                // Scans in insertion order; sinks for other event kinds have a null OnApply slot
                // and are skipped, and delegate Equals compares target and method, so a separately
                // built but equal delegate still matches.
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnApplyDelegate != null && eventSinkHelper.m_OnApplyDelegate.Equals(value)) {
                        break;
                    }
                    index++;
                    if (index >= count) {
                        return;
                    }
                }
                // The sink leaves the list before Unadvise runs, which uses the cookie stored when
                // that sink was advised.
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // count was taken before RemoveAt and covers sinks of all kinds: with one OnApply
                // and one OnOk sink, removing OnApply sees 2 and keeps the connection point;
                // removing OnOk next sees 1 and falls through.
                if (count > 1) {
                    return;
                }
                // The last sink is gone, so the connection point is released and both fields are
                // nulled, which makes the next add call Init again.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Same pattern as add_OnApply, storing the handler in the sink's OnPreview slot.
        /// </summary>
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

        /// <summary>
        /// Matches only sinks with an OnPreview delegate; the release still depends on the count of
        /// sinks of every kind.
        /// </summary>
        public void remove_OnPreview(_IFeatureGuideEvents_OnPreviewEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnPreviewDelegate != null && eventSinkHelper.m_OnPreviewDelegate.Equals(value)) {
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
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Advises a new sink holding an OnCancel handler, running Init first when no connection
        /// point is held.
        /// </summary>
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

        /// <summary>
        /// Removes the first sink whose OnCancel delegate equals value and unadvises it by its
        /// cookie.
        /// </summary>
        public void remove_OnCancel(_IFeatureGuideEvents_OnCancelEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnCancelDelegate != null && eventSinkHelper.m_OnCancelDelegate.Equals(value)) {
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
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Subscribes an OnOk handler through its own sink and cookie.
        /// </summary>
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

        /// <summary>
        /// Same search and release rules as remove_OnApply, keyed on the OnOk slot; with three
        /// sinks present, count is 3 and the connection point stays.
        /// </summary>
        public void remove_OnOk(_IFeatureGuideEvents_OnOkEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnOkDelegate != null && eventSinkHelper.m_OnOkDelegate.Equals(value)) {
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
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// The sink passes each stage index it receives straight to this handler.
        /// </summary>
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

        /// <summary>
        /// Removes one OnStagePressed subscription; a delegate that was added twice needs two calls
        /// to remove both.
        /// </summary>
        public void remove_OnStagePressed(_IFeatureGuideEvents_OnStagePressedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnStagePressedDelegate != null && eventSinkHelper.m_OnStagePressedDelegate.Equals(value)) {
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
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Subscribes an OnStageReleased handler, which receives the stage index from the sink.
        /// </summary>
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

        /// <summary>
        /// Same search as the other removes, keyed on the OnStageReleased slot.
        /// </summary>
        public void remove_OnStageReleased(_IFeatureGuideEvents_OnStageReleasedEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnStageReleasedDelegate != null && eventSinkHelper.m_OnStageReleasedDelegate.Equals(value)) {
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
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Subscribes an OnPop handler through its own sink.
        /// </summary>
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

        /// <summary>
        /// Removes the first matching OnPop sink; when it was the only sink of any kind, the
        /// connection point is released too.
        /// </summary>
        public void remove_OnPop(_IFeatureGuideEvents_OnPopEventHandler value) {
            lock (this) {
                if (this.m_aEventSinkHelpers == null) {
                    return;
                }
                int count = this.m_aEventSinkHelpers.Count;
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IFeatureGuideEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IFeatureGuideEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnPopDelegate != null && eventSinkHelper.m_OnPopDelegate.Equals(value)) {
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
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        /// <summary>
        /// Casting to IConnectionPointContainer here makes a container without that interface fail
        /// at construction, with InvalidCastException, rather than at the first add.
        /// </summary>
        public _IFeatureGuideEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container);
        }

        /// <summary>
        /// Hands teardown to ReleaseSinks, then tells the runtime not to run a finalizer for this
        /// object.
        /// </summary>
        public void Dispose() {
            this.ReleaseSinks();
            GC.SuppressFinalize(this);
        }
    }
}
