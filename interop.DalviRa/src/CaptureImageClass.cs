/*
 * Exposes a creatable COM class with four calls and an event source, every member being extern and
 * running in the COM object.
 */
namespace interop.DalviRa;

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

/// <summary>
/// ComSourceInterfaces names _ICaptureImageEvents as the event source, ending with the null
/// characters its list format needs. Because the class also implements _ICaptureImageEvents_Event,
/// managed code can subscribe to those events.
/// </summary>
[ComImport]
[Guid("E810E6C0-6F67-4E5A-B75D-DDC8140CCD55")]
[ComSourceInterfaces("interop.DalviRa._ICaptureImageEvents\0\0")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class CaptureImageClass : ICaptureImage, CaptureImage, _ICaptureImageEvents_Event, IInteraction, ICaptureImageEventsDelegator
{
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void Create();

   /// <summary>
   /// Reports through an int rather than a bool.
   /// </summary>
   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern int IsAlive();

   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void OnOkPressed();

   [MethodImpl(MethodImplOptions.InternalCall)]
   public virtual extern void OnCancelPressed();
}
