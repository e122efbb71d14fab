using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of FilterTypeClass; its members are the ones the dispatch interface _IFilterType declares.
/// </summary>
[Guid("6F1E7903-6C41-40EF-8772-D623F527780C")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFilterType : _IFilterType
{
}
