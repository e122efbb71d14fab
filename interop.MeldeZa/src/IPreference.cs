using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of PreferenceClass; its members are the ones the dispatch interface _IPreference declares.
/// </summary>
[Guid("CADC085A-B300-4DFD-A729-CD22D09143F6")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IPreference : _IPreference
{
}
