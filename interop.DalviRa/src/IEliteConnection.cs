using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Hidden access to the native object behind a wrapper; its members are implemented implicitly.
/// </summary>
[Guid("A3E45A78-FFDB-405A-8FCB-0DE1C6854A82")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IEliteConnection
{
}
