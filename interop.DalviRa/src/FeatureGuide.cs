using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

/// <summary>
/// Coclass interface of FeatureGuideClass; it shares the Guid of its default interface IFeatureGuide.
/// </summary>
[Guid("33271406-A777-11D6-A771-000476215633")]
[CoClass(typeof(FeatureGuideClass))]
[ComImport]
public interface FeatureGuide : IFeatureGuide
{
}
