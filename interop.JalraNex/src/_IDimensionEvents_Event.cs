using System.Runtime.InteropServices;

namespace interop.JalraNex;

/// <summary>
/// .NET event view of _IDimensionEvents: the coclass declares no event members, so neither does this
/// interface; the event provider adds its handlers through its own add_/remove_ methods.
/// </summary>
[ComEventInterface(typeof(_IDimensionEvents), typeof(_IDimensionEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IDimensionEvents_Event
{
}
