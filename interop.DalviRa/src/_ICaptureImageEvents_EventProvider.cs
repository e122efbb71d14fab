/*
 * Lets managed code subscribe to OnOk callbacks from a COM object. Each add_OnOk creates a sink
 * helper, advises it on the connection point found in the container, and keeps it together with
 * its cookie. remove_OnOk finds the helper by its delegate and unadvises it, and when that helper
 * was the last one it releases the connection point. The connection point and the helper list are
 * created on first use and shared by both methods, which each lock on the instance.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

internal sealed class _ICaptureImageEvents_EventProvider : _ICaptureImageEvents_Event, IDisposable
{
   /// <summary>
   /// Held weakly, so the provider does not keep the COM container alive.
   /// </summary>
   private WeakReference m_wkConnectionPointContainer;

   /// <summary>
   /// Sink helpers that are currently advised, in the order they subscribed. The field is null
   /// before the first add and again after the last remove.
   /// </summary>
   private ArrayList m_aEventSinkHelpers;

   private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
   private void Init()
   {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // Interface ID of the event interface, built from its byte form and used to look up the
      // matching connection point.
      Guid iid__ICaptureImageEvents = new Guid(new byte[] { 157, 192, 93, 6, 218, 30, 6, 74, 129, 196, 254, 1, 102, 63, 117, 63 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid__ICaptureImageEvents, out connectionPoint);
      m_ConnectionPoint = connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
   }

   public void add_OnOk(_ICaptureImageEvents_OnOkEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         // Deferred setup that runs on the first subscription and again after the last
         // subscription has been removed.
         if (m_ConnectionPoint == null) Init();
         _ICaptureImageEvents_SinkHelper sinkHelper = new _ICaptureImageEvents_SinkHelper();
         int cookie = 0;
         // Advise registers the helper with the COM source and returns the cookie that Unadvise
         // needs later.
         m_ConnectionPoint.Advise(sinkHelper, out cookie);
         sinkHelper.m_dwCookie = cookie;
         sinkHelper.m_OnOkDelegate = value;
         m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   /// <summary>
   /// Removes at most one subscription: the first helper whose delegate equals value. If nothing
   /// matches, nothing changes.
   /// </summary>
   public void remove_OnOk(_ICaptureImageEvents_OnOkEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_aEventSinkHelpers != null)
         {
            int count = m_aEventSinkHelpers.Count;
            for (int i = 0; i < count; i++)
            {
               _ICaptureImageEvents_SinkHelper sinkHelper = (_ICaptureImageEvents_SinkHelper)m_aEventSinkHelpers[i];
               // Delegates are compared by equality, so if the same handler was added twice, one
               // remove drops only the first matching helper.
               if (sinkHelper.m_OnOkDelegate != null && sinkHelper.m_OnOkDelegate.Equals(value))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                  // count was read before RemoveAt, so a value of 1 means the list is now empty.
                  // For example, when the only subscriber is removed, the connection point is
                  // released and both fields are reset so the next add runs Init again.
                  if (count <= 1)
                  {
                     Marshal.ReleaseComObject(m_ConnectionPoint);
                     m_ConnectionPoint = null;
                     m_aEventSinkHelpers = null;
                  }
                  break;
               }
            }
         }
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   /// <summary>
   /// The cast throws if containerObject does not implement IConnectionPointContainer.
   /// </summary>
   public _ICaptureImageEvents_EventProvider(Object containerObject)
   {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject);
   }

   /// <summary>
   /// Only suppresses finalization; advised sinks stay connected until their handlers are removed.
   /// </summary>
   public void Dispose()
   {
      GC.SuppressFinalize(this);
   }
}
