using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of FeatureGuideStageClass; it shares the Guid of its default interface IFeatureGuideStage.
/// </summary>
[Guid("3DDF40A3-68B4-4B53-8436-2AF5BC20A841")]
[CoClass(typeof(FeatureGuideStageClass))]
[ComImport]
public interface FeatureGuideStage : IFeatureGuideStage
{
}
