using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of FilterWidthClass; its members are the ones the dispatch interface _IFilterWidth declares.
/// </summary>
[Guid("79ACF9CB-308A-4862-8C83-65446B74650D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFilterWidth : _IFilterWidth
{
}
