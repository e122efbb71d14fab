/*
 * Drives a native feature guide: the caller activates or deactivates it, sets its title and
 * bitmap, creates, adds and removes stage objects, and enables or shows its buttons and stages.
 * Stages are passed as FeatureGuideStage interface pointers, while EnableStage and
 * ChangeStageBitmap address a stage by short index instead.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace interop.DalviRa
{
	[Guid("33271406-A777-11D6-A771-000476215633")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IFeatureGuide
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Activate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeActivate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetTitle([In] [MarshalAs(UnmanagedType.BStr)] string iTitle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddStage([In] [MarshalAs(UnmanagedType.Interface)] FeatureGuideStage iStage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveStage([In] [MarshalAs(UnmanagedType.Interface)] FeatureGuideStage iStage);

		/// <summary>
		/// IPicture is the stdole OLE picture type, so a managed image has to be converted to it
		/// before this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetBitmap([In] [MarshalAs(UnmanagedType.Interface)] IPicture iPicture);

		/// <summary>
		/// The enable and show flags are plain ints with no bool marshaling, so callers pass a
		/// numeric value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableButton([In] FeatureGuideButtons iButton, [In] int iEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ShowButton([In] FeatureGuideButtons iButton, [In] int iShow);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		FeatureGuideStage CreateStage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void EnableStage([In] short iStageIndex, [In] int iEnable);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetInitStage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetNextStage();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ChangeStageBitmap([In] short iStageIndex, [In] [MarshalAs(UnmanagedType.Interface)] IPicture iPicture);
	}
}
