using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SkPointClass; its members are the ones the dispatch interface _ISkPoint declares.
/// </summary>
[Guid("42CF65FC-4539-4A2B-8A3A-D8EC9CA4FF47")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkPoint : _ISkPoint
{
}
