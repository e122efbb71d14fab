/*
 * Serves as the sink object that a connection point calls back. OnDone forwards the figure to the
 * stored delegate, and the provider sets the cookie and the delegate after Advise.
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
public sealed class _IToolServicesEvents_SinkHelper : _IToolServicesEvents
{
   public _IToolServicesEvents_OnDoneEventHandler m_OnDoneDelegate;

   public int m_dwCookie;

   public void OnDone(Object iFigure)
   {
      // Until the provider sets the delegate it is null, so an early callback does nothing.
      _IToolServicesEvents_OnDoneEventHandler onDoneDelegate = m_OnDoneDelegate;
      if (onDoneDelegate != null)
      {
         onDoneDelegate(iFigure);
         return;
      }
   }

   internal _IToolServicesEvents_SinkHelper()
   {
      m_dwCookie = 0;
      m_OnDoneDelegate = null;
   }
}
