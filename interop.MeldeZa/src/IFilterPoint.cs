using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of FilterPointClass; its members are the ones the dispatch interface _IFilterPoint declares.
/// </summary>
[Guid("B4637A57-0C6A-4617-828C-C3A8F548AF3D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFilterPoint : _IFilterPoint
{
}
