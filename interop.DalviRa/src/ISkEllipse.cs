using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SkEllipseClass; its members are the ones the dispatch interface _ISkEllipse declares.
/// </summary>
[Guid("049D10B4-CFDA-47B2-A3EB-685B0CCF2B14")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkEllipse : _ISkEllipse
{
}
