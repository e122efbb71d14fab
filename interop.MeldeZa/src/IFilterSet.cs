using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of FilterSetClass; its members are the ones the dispatch interface _IFilterSet declares.
/// </summary>
[Guid("DBC2485C-A1FE-4DB3-91A8-5C833B7C337D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFilterSet : _IFilterSet
{
}
