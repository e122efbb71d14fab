/*
 * Event sink that COM calls through _ISPEvents: OnEvent passes its four arguments unchanged to the
 * stored handler, and m_dwCookie holds the Advise cookie used to disconnect the sink.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

[TypeLibType(TypeLibTypeFlags.FHidden)]
[ClassInterface(ClassInterfaceType.None)]
public sealed class _ISPEvents_SinkHelper : _ISPEvents
{
   public _ISPEvents_OnEventEventHandler m_OnEventDelegate;

   public int m_dwCookie;

   public void OnEvent(SPFigure iEvent, ISPControl iControl, T_SPEventType aEventType, Object iEventCookie)
   {
      // Copied to a local so that the null check and the call use the same delegate, even if the
      // field changes in between.
      _ISPEvents_OnEventEventHandler onEventDelegate = m_OnEventDelegate;
      if (onEventDelegate != null)
      {
         onEventDelegate(iEvent, iControl, aEventType, iEventCookie);
         return;
      }
   }

   internal _ISPEvents_SinkHelper()
   {
      m_dwCookie = 0;
      m_OnEventDelegate = null;
   }
}
