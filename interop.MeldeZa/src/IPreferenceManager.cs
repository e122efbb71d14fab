using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of PreferenceManagerClass; its members are the ones the dispatch interface _IPreferenceManager declares.
/// </summary>
[Guid("361C7DAF-31B9-413D-98B7-615F44D2D005")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IPreferenceManager : _IPreferenceManager
{
}
