using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of the sketch dimension classes; its members are implemented implicitly.
/// </summary>
[Guid("7E5D7554-A304-4B38-8E07-A600D45F3FB0")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkDimension
{
}
