using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Common interface of sketch curves; its members are implemented implicitly.
/// </summary>
[Guid("F1AB51AE-1833-4C5E-9571-5D4BD0AE30B8")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkCurve
{
}
