using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of FilterOrClass; its members are the ones the dispatch interface _IFilterOr declares.
/// </summary>
[Guid("224BE93E-EA2B-4204-A99F-A7B925E37DA0")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFilterOr : _IFilterOr
{
}
