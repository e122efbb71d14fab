using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of DisplayFigureClass; its members are the ones the dispatch interface _IDisplayFigure
/// declares, and how the figure renders.
/// </summary>
[Guid("DBF88632-2A8E-47A6-A602-4F478A0E9C9C")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IDisplayFigure : _IDisplayFigure
{
	RenderOption RenderMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

	/// <summary>
	/// 0 is opaque, 1 fully transparent; it shows with RenderMode cmRenderTransparency.
	/// </summary>
	double Transparency { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
}
