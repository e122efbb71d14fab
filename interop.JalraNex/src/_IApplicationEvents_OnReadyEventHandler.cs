/*
 * Parameterless delegate matching _IApplicationEvents.OnReady, hidden from COM by
 * ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace interop.JalraNex;

[ComVisible(false)]
public delegate void _IApplicationEvents_OnReadyEventHandler();
