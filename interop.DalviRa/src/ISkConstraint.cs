using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of SkConstraintClass; its members are the ones the dispatch interface _ISkConstraint declares.
/// </summary>
[Guid("1FA10721-9A11-4601-A9A8-E89EFD958168")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface ISkConstraint : _ISkConstraint
{
}
