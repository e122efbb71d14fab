/*
 * Lists the callbacks a feature guide raises for its Apply, Cancel, OK and Preview buttons and for
 * a stage being pressed or released; the FHidden flag keeps it out of type library browsers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace interop.DalviRa
{
	[ComImport]
	[Guid("A3873111-AAD3-11D6-A772-000476215633")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureGuideEventsDelegator
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnApplyPressed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnCancelPressed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnOkPressed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnPreviewPressed();

		/// <summary>
		/// The stage is named by a short index, the same type EnableStage and ChangeStageBitmap
		/// take.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStagePressed([In] short iStageIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStageReleased([In] short iStageIndex);
	}
}
