/*
 * Wraps a COM feature-guide stage that names _IFeatureGuideStageEvents as its event source.
 * OnPressed and OnReleased take no index, unlike the guide-level stage methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("63BC3672-A7BE-11D6-A771-000476215633")]
[ClassInterface(ClassInterfaceType.None)]
[ComImport]
[ComSourceInterfaces("interop.DalviRa._IFeatureGuideStageEvents\0\0")]
public class FeatureGuideStageClass : IFeatureGuideStage, FeatureGuideStage, _IFeatureGuideStageEvents_Event, IFeatureGuideStageEventsDelegator
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnPressed();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnReleased();
}
