using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Default interface of FeatureGuideStageClass; its members are implemented implicitly.
/// </summary>
[Guid("3DDF40A3-68B4-4B53-8436-2AF5BC20A841")]
[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[ComImport]
public interface IFeatureGuideStage
{
}
