using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of StlEntityClass; its members are the ones the dispatch interface _IStlEntity declares.
/// </summary>
[Guid("CF707A73-D0EA-4D1B-9972-BCD1877C2A1C")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IStlEntity : _IStlEntity
{
}
