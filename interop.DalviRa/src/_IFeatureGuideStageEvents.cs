/*
 * Dispatch-only COM event interface; OnPressed and OnReleased are called through IDispatch as
 * DispId 1 and 2.
 */
namespace interop.DalviRa
{
using System.Runtime.InteropServices;
[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("BCAD2181-0051-11D7-A794-000476215633")]
public interface _IFeatureGuideStageEvents
{
    [DispId(1)]
    void OnPressed();
    [DispId(2)]
    void OnReleased();
}
}
