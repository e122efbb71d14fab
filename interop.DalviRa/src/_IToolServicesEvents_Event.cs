using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// .NET event view of _IToolServicesEvents; the coclass declares no event members, so neither does this
/// interface; the event provider adds its handlers through its own add_/remove_ methods.
/// </summary>
[ComEventInterface(typeof(_IToolServicesEvents), typeof(_IToolServicesEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IToolServicesEvents_Event
{
}
