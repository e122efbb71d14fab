using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of DisplayUtilsClass; its members are implemented implicitly.
/// </summary>
[Guid("5A5C8549-0ED9-475E-980B-B9AE72116009")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IDisplayUtils
{
}
