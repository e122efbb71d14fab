using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SketcherClass; its members are implemented implicitly.
/// </summary>
[Guid("A52FC8DB-3413-42D2-BD99-A5C0D55BEE3C")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISketcher
{
}
