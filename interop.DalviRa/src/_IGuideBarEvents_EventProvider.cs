/*
 * Connects .NET handlers to a COM object's _IGuideBarEvents connection point. The constructor
 * keeps only a weak reference to the connection-point container, and the first add_OnClose looks
 * up the connection point through Init. Each add registers a fresh _IGuideBarEvents_SinkHelper
 * with Advise and keeps it, with its cookie, in a list. remove_OnClose unadvises the first helper
 * whose delegate equals the given one; when the last helper goes, it releases the connection point
 * and drops the list, so a later add starts again from Init. Both methods lock on the instance,
 * which guards the list and the connection point.
 */
using System;
using System.Runtime.InteropServices;

namespace interop.DalviRa {
    internal sealed partial class _IGuideBarEvents_EventProvider : _IGuideBarEvents_Event, IDisposable {
        /// <summary>
        /// Weak, so the provider does not keep the COM container alive; the container must still be
        /// alive when Init runs, because Target is cast and used directly.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // Interface ID of the event interface whose connection point is requested from the
            // container.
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
                _IGuideBarEvents_SinkHelper item = new _IGuideBarEvents_SinkHelper();
                int cookie = 0;
                // Advise happens before the delegate is stored, so an event arriving in between
                // finds a null delegate and the sink ignores it.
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
                int index = 0;
                if (0 >= count) {
                    return;
                }
                _IGuideBarEvents_SinkHelper eventSinkHelper;
                while (true) {
                    eventSinkHelper = (_IGuideBarEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                    if (eventSinkHelper.m_OnCloseDelegate != null && eventSinkHelper.m_OnCloseDelegate.Equals(value)) {
                        break;
                    }
                    index++;
                    if (index >= count) {
                        return;
                    }
                }
                this.m_aEventSinkHelpers.RemoveAt(index);
                this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                // count was read before RemoveAt, so a value of 1 means the list is now empty and
                // the connection point can be released.
                if (count > 1) {
                    return;
                }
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
}
