using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// .NET event view of _ICaptureImageEvents; the coclass declares no event members, so neither does this
/// interface; the event provider adds its handlers through its own add_/remove_ methods.
/// </summary>
[ComEventInterface(typeof(_ICaptureImageEvents), typeof(_ICaptureImageEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _ICaptureImageEvents_Event
{
}
