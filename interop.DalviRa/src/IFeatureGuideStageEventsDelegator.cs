/*
 * Callbacks for a single feature guide stage on press and release; unlike the guide-level stage
 * callbacks, they carry no stage index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[Guid("F07696C1-0050-11D7-A794-000476215633")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureGuideStageEventsDelegator
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPressed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnReleased();
	}
}
