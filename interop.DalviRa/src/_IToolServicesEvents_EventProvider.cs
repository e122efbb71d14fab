/*
 * Connects managed OnDone handlers to a COM object's connection point. The constructor keeps only
 * a weak reference to the container, and the first add_OnDone finds the connection point. Each
 * added handler gets its own sink helper, advised with its own cookie. remove_OnDone unadvises the
 * matching sink and, once none remain, releases the connection point so the next add looks it up
 * again. Both methods lock on the provider instance.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

internal sealed class _IToolServicesEvents_EventProvider : _IToolServicesEvents_Event, IDisposable
{
   private WeakReference m_wkConnectionPointContainer;

   private ArrayList m_aEventSinkHelpers;

   private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
   private void Init()
   {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // The interface id is built from a 16-byte array and passed to FindConnectionPoint, and
      // every Advise below goes to the connection point found for it.
      Guid iid__IToolServicesEvents = new Guid(new byte[] { 127, 167, 170, 223, 121, 99, 162, 78, 148, 160, 139, 150, 71, 183, 220, 30 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid__IToolServicesEvents, out connectionPoint);
      m_ConnectionPoint = connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
   }

   public void add_OnDone(_IToolServicesEvents_OnDoneEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_ConnectionPoint == null) Init();
         _IToolServicesEvents_SinkHelper sinkHelper = new _IToolServicesEvents_SinkHelper();
         int cookie = 0;
         m_ConnectionPoint.Advise(sinkHelper, out cookie);
         sinkHelper.m_dwCookie = cookie;
         sinkHelper.m_OnDoneDelegate = value;
         m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   public void remove_OnDone(_IToolServicesEvents_OnDoneEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_aEventSinkHelpers != null)
         {
            int count = m_aEventSinkHelpers.Count;
            for (int i = 0; i < count; i++)
            {
               _IToolServicesEvents_SinkHelper sinkHelper = (_IToolServicesEvents_SinkHelper)m_aEventSinkHelpers[i];
               // Handlers match by delegate equality and only the first match is removed, so a
               // handler added twice must be removed twice.
               if (sinkHelper.m_OnDoneDelegate != null && sinkHelper.m_OnDoneDelegate.Equals(value))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                  // count was read before RemoveAt, so count <= 1 means the list is now empty. For
                  // example, with one handler count is 1, so that handler is removed and the
                  // connection point is released and nulled.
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

   public _IToolServicesEvents_EventProvider(Object containerObject)
   {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject);
   }

   public void Dispose()
   {
      GC.SuppressFinalize(this);
   }
}
