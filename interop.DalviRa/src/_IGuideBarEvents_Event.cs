using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// .NET event view of _IGuideBarEvents; the coclass declares no event members, so neither does this
/// interface; the event provider adds its handlers through its own add_/remove_ methods.
/// </summary>
[ComEventInterface(typeof(_IGuideBarEvents), typeof(_IGuideBarEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IGuideBarEvents_Event
{
}
