/*
 * Acts as the advised sink: it receives OnOk from the COM source and passes each call to the
 * delegate that the provider stored, alongside the cookie from Advise.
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
public sealed class _ICaptureImageEvents_SinkHelper : _ICaptureImageEvents
{
   /// <summary>
   /// Set by the provider right after Advise; a call that arrives while this is still null does
   /// nothing.
   /// </summary>
   public _ICaptureImageEvents_OnOkEventHandler m_OnOkDelegate;

   /// <summary>
   /// Cookie returned by Advise, which the provider passes to Unadvise on removal.
   /// </summary>
   public int m_dwCookie;

   public void OnOk()
   {
      // Reads the field into a local once, so the null check and the call use the same delegate.
      _ICaptureImageEvents_OnOkEventHandler onOkDelegate = m_OnOkDelegate;
      if (onOkDelegate != null)
      {
         onOkDelegate();
         return;
      }
   }

   internal _ICaptureImageEvents_SinkHelper()
   {
      m_dwCookie = 0;
      m_OnOkDelegate = null;
   }
}
