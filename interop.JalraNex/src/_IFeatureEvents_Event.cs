using System.Runtime.InteropServices;

namespace interop.JalraNex;

/// <summary>
/// .NET event view of _IFeatureEvents: the coclass declares no event members, so neither does this
/// interface; the event provider adds its handlers through its own add_/remove_ methods.
/// </summary>
[ComEventInterface(typeof(_IFeatureEvents), typeof(_IFeatureEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IFeatureEvents_Event
{
}
