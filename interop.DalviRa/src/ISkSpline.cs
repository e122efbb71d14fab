using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SkSplineClass; its members are the ones the dispatch interface _ISkSpline declares.
/// </summary>
[Guid("32179A9C-168A-4B55-8A6D-74517BF208FD")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkSpline : _ISkSpline
{
}
