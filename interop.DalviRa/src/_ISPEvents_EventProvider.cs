/*
 * Connects .NET handlers to a COM object's _ISPEvents connection point with the same flow as the
 * guide-bar provider. It keeps a weak reference to the container and looks up the connection point
 * lazily in Init on the first add_OnEvent. Each added handler gets one sink helper registered with
 * Advise. When remove_OnEvent takes away the last helper, the connection point is released.
 * Monitor.Enter/Exit on the instance, with Exit in finally, serialises adds and removes.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

internal sealed class _ISPEvents_EventProvider : _ISPEvents_Event, IDisposable
{
   private WeakReference m_wkConnectionPointContainer;

   private ArrayList m_aEventSinkHelpers;

   private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
   private void Init()
   {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // Interface ID of _ISPEvents, used to find its connection point on the container.
      Guid iid_ISPEvents = new Guid(new byte[] { 22, 176, 131, 69, 165, 114, 153, 74, 191, 158, 73, 242, 43, 166, 178, 8 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid_ISPEvents, out connectionPoint);
      m_ConnectionPoint = connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
   }

   public void add_OnEvent(_ISPEvents_OnEventEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         // A null connection point means no sink is attached, either before the first add or after
         // the last remove, so Init also builds a new list.
         if (m_ConnectionPoint == null) Init();
         _ISPEvents_SinkHelper sinkHelper = new _ISPEvents_SinkHelper();
         int cookie = 0;
         m_ConnectionPoint.Advise(sinkHelper, out cookie);
         sinkHelper.m_dwCookie = cookie;
         sinkHelper.m_OnEventDelegate = value;
         m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   /// <summary>
   /// Removes only the first matching helper. count is read before removal, so count &lt;= 1 means the
   /// last sink is gone.
   /// </summary>
   public void remove_OnEvent(_ISPEvents_OnEventEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_aEventSinkHelpers != null)
         {
            int count = m_aEventSinkHelpers.Count;
            for (int i = 0; i < count; i++)
            {
               _ISPEvents_SinkHelper sinkHelper = (_ISPEvents_SinkHelper)m_aEventSinkHelpers[i];
               // Delegate equality compares target and method, so adding the same handler twice
               // creates two helpers, and each remove disconnects only one of them.
               if (sinkHelper.m_OnEventDelegate != null && sinkHelper.m_OnEventDelegate.Equals(value))
               {
                  m_aEventSinkHelpers.RemoveAt(i);
                  m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
   /// The cast requires the object to implement IConnectionPointContainer; otherwise the
   /// constructor throws InvalidCastException.
   /// </summary>
   public _ISPEvents_EventProvider(Object containerObject)
   {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject);
   }

   public void Dispose()
   {
      GC.SuppressFinalize(this);
   }
}
