using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.JalraNex;

/// <summary>
/// Product data management access of the application.
/// </summary>
[Guid("EA4C6DFB-5D5C-4A70-B2B6-175A801C4D3D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IPdm
{
}
