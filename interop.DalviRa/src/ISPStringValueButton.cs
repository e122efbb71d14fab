using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SPStringValueButtonClass; its members are implemented implicitly.
/// </summary>
[Guid("31ADBC97-9D18-4A65-B6F9-5D4DED7FA41D")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISPStringValueButton
{
}
