/*
 * Declares the dispatch-only event interface that the COM source calls back through. Its single
 * OnOk member is reached by DispId 1, and _ICaptureImageEvents_SinkHelper implements it to forward
 * each call to a delegate.
 */
namespace interop.DalviRa {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("065DC09D-1EDA-4A06-81C4-FE01663F753F")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICaptureImageEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOk();
    }
}
