using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of FilterWireBodyClass; its members are the ones the dispatch interface _IFilterWireBody declares.
/// </summary>
[Guid("3F88E0B5-E31D-4CD8-81D9-669C9CA43E7E")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFilterWireBody : _IFilterWireBody
{
}
