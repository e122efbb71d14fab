/*
 * Wraps a COM feature guide. Every member is an extern InternalCall that forwards to the COM class
 * with this Guid. CreateStage returns a FeatureGuideStage of the same type that AddStage and
 * RemoveStage accept. EnableStage, ChangeStageBitmap, OnStagePressed and OnStageReleased pick a
 * stage by a short index. There is one On...Pressed method for each of the four
 * FeatureGuideButtons values. _IFeatureGuideEvents is named as the COM event source, so managed
 * handlers subscribe through _IFeatureGuideEvents_Event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace interop.DalviRa;

[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("33271407-A777-11D6-A771-000476215633")]
[ClassInterface(ClassInterfaceType.None)]
[ComConversionLoss]
[ComImport]
[ComSourceInterfaces("interop.DalviRa._IFeatureGuideEvents\0\0")]
public class FeatureGuideClass : IFeatureGuide, FeatureGuide, _IFeatureGuideEvents_Event, IEliteConnection, ITool, IFeatureGuideEventsDelegator, IInteraction, ISupportHelp
{
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void Activate();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void DeActivate();

	/// <summary>
	/// The title crosses as a BSTR.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetTitle([In][MarshalAs(UnmanagedType.BStr)] string iTitle);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void AddStage([In][MarshalAs(UnmanagedType.Interface)] FeatureGuideStage iStage);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void RemoveStage([In][MarshalAs(UnmanagedType.Interface)] FeatureGuideStage iStage);

	/// <summary>
	/// Takes an stdole IPicture, which is why stdole is imported.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetBitmap([In][MarshalAs(UnmanagedType.Interface)] IPicture iPicture);

	/// <summary>
	/// The flag is an int, not a bool. The value is passed through unconverted.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void EnableButton([In] FeatureGuideButtons iButton, [In] int iEnable);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ShowButton([In] FeatureGuideButtons iButton, [In] int iShow);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public virtual extern FeatureGuideStage CreateStage();

	/// <summary>
	/// Stages are addressed by a short index. The same index type is used by ChangeStageBitmap,
	/// OnStagePressed and OnStageReleased.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void EnableStage([In] short iStageIndex, [In] int iEnable);

	/// <summary>
	/// SetInitStage and SetNextStage take no arguments, so which stage becomes current is decided
	/// on the COM side.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetInitStage();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetNextStage();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void ChangeStageBitmap([In] short iStageIndex, [In][MarshalAs(UnmanagedType.Interface)] IPicture iPicture);

	/// <summary>
	/// Hidden from type-library browsers. The getter returns a native-sized nint, but the setter
	/// takes an int by reference.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	public virtual extern nint get_EliteObject();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[TypeLibFunc(TypeLibFuncFlags.FHidden)]
	public virtual extern void set_EliteObject([In] ref int pVal);

	/// <summary>
	/// The tool helper arrives as a VARIANT object.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnToolPushed([In][MarshalAs(UnmanagedType.Struct)] object iToolHelper);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnToolPoped();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnApplyPressed();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnCancelPressed();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnOkPressed();

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnPreviewPressed();

	/// <summary>
	/// Receives the short index of the stage that was pressed.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnStagePressed([In] short iStageIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void OnStageReleased([In] short iStageIndex);

	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void SetHelpTopic([In][MarshalAs(UnmanagedType.BStr)] string iFileName, [In][MarshalAs(UnmanagedType.BStr)] string iTopic);

	/// <summary>
	/// Mirrors SetHelpTopic. File name and topic both come back as BSTR out parameters.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	public virtual extern void GetHelpTopic([MarshalAs(UnmanagedType.BStr)] out string oFileName, [MarshalAs(UnmanagedType.BStr)] out string oTopic);
}
