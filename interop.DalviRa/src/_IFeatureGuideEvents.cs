/*
 * Declares a dispatch-only event interface with seven callbacks on DispIds 1 to 7. Two of the
 * callbacks carry a stage index.
 */
namespace interop.DalviRa
{
using System.Runtime.InteropServices;

[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8B17C571-AD38-11D6-A773-000476215633")]
public interface _IFeatureGuideEvents
{
    [DispId(1)]
    void OnApply();
    [DispId(2)]
    void OnPreview();
    [DispId(3)]
    void OnCancel();
    [DispId(4)]
    void OnOk();
    /// <summary>
    /// The stage index is passed in as a 16-bit short, as it is for OnStageReleased.
    /// </summary>
    [DispId(5)]
    void OnStagePressed([In] short iStageIndex);
    [DispId(6)]
    void OnStageReleased([In] short iStageIndex);
    [DispId(7)]
    void OnPop();
}
}
