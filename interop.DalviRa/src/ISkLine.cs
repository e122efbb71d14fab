using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SkLineClass; its members are the ones the dispatch interface _ISkLine declares.
/// </summary>
[Guid("F912BCA1-5B12-4F74-B389-DB59ADFB644E")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkLine : _ISkLine
{
}
