/*
 * Connects .NET handlers for the OnPressed event to a COM object's connection point. The
 * constructor keeps the source only through a weak reference, and the first add finds the
 * connection point. Each added handler gets its own sink helper, advised with its own cookie.
 * Removing a handler unadvises its sink, and removing the last one releases the connection point
 * so a later add finds it again. Both methods lock on the provider.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

internal sealed class _IGuideBarButtonEvents_EventProvider : _IGuideBarButtonEvents_Event, IDisposable
{
   /// <summary>
   /// Weak, so this provider does not keep the event source alive; Init reads its Target.
   /// </summary>
   private WeakReference m_wkConnectionPointContainer;

   private ArrayList m_aEventSinkHelpers;

   private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
   private void Init()
   {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
      // The IID of the event interface in byte form; FindConnectionPoint uses it to pick the
      // matching connection point.
      Guid iid_IGuideBarButtonEvents = new Guid(new byte[] { 42, 146, 201, 188, 140, 1, 73, 78, 180, 146, 63, 117, 175, 146, 17, 113 });
      ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref iid_IGuideBarButtonEvents, out connectionPoint);
      m_ConnectionPoint = connectionPoint;
      m_aEventSinkHelpers = new ArrayList();
   }

   public void add_OnPressed(_IGuideBarButtonEvents_OnPressedEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         // The first add, or the first add after the last remove, finds the connection point and
         // starts a fresh sink list.
         if (m_ConnectionPoint == null) Init();
         _IGuideBarButtonEvents_SinkHelper sinkHelper = new _IGuideBarButtonEvents_SinkHelper();
         int cookie = 0;
         // Unadvise later needs the cookie that Advise returns, so the cookie is stored on the
         // sink together with the handler.
         m_ConnectionPoint.Advise(sinkHelper, out cookie);
         sinkHelper.m_dwCookie = cookie;
         sinkHelper.m_OnPressedDelegate = value;
         m_aEventSinkHelpers.Add(sinkHelper);
      }
      finally
      {
         Monitor.Exit(this);
      }
   }

   public void remove_OnPressed(_IGuideBarButtonEvents_OnPressedEventHandler value)
   {
      Monitor.Enter(this);
      try
      {
         if (m_aEventSinkHelpers != null)
         {
            // The count is taken before RemoveAt, so count <= 1 below means the list has just become
            // empty.
            int count = m_aEventSinkHelpers.Count;
            for (int i = 0; i < count; i++)
            {
               _IGuideBarButtonEvents_SinkHelper sinkHelper = (_IGuideBarButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
               // Delegate Equals compares target and method, so a handler added twice has two
               // sinks, and each remove drops only the first match.
               if (sinkHelper.m_OnPressedDelegate != null && sinkHelper.m_OnPressedDelegate.Equals(value))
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

   public _IGuideBarButtonEvents_EventProvider(Object containerObject)
   {
      m_wkConnectionPointContainer = new WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)containerObject);
   }

   public void Dispose()
   {
      GC.SuppressFinalize(this);
   }
}
