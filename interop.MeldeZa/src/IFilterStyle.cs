using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.MeldeZa;

/// <summary>
/// Default interface of FilterStyleClass; its members are the ones the dispatch interface _IFilterStyle declares.
/// </summary>
[Guid("262B9B87-FD52-4ABC-8CCD-79DB8EF97A00")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFilterStyle : _IFilterStyle
{
}
