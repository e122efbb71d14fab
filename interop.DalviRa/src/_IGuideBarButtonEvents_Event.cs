using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// .NET event view of _IGuideBarButtonEvents; the coclass declares no event members, so neither does this
/// interface; the event provider adds its handlers through its own add_/remove_ methods.
/// </summary>
[ComEventInterface(typeof(_IGuideBarButtonEvents), typeof(_IGuideBarButtonEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IGuideBarButtonEvents_Event
{
}
