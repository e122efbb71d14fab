using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// .NET event view of _IUserControlDialogEvents; the coclass declares no event members, so neither
/// does this interface; the event provider adds its handlers through its own add_/remove_
/// methods.
/// </summary>
[ComEventInterface(typeof(_IUserControlDialogEvents), typeof(_IUserControlDialogEvents_EventProvider))]
[TypeLibType(TypeLibTypeFlags.FHidden)]
[ComVisible(false)]
public interface _IUserControlDialogEvents_Event
{
}
