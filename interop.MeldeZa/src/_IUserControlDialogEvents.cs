/*
 * Dispatch-only outgoing interface of the user control dialog. The dialog raises OnClose and
 * OnHelp by DispId on each connected sink, and _IUserControlDialogEvents_SinkHelper implements
 * this interface to forward them to .NET delegates.
 */
namespace interop.MeldeZa
{
    /// <summary>
    /// _IUserControlDialogEvents Interface  
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("1F0619A0-F1B9-474A-B93D-78D439C1A96D")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IUserControlDialogEvents
    {

        /// <summary>
        /// Calls arrive through IDispatch, so the DispIds must match the native side; the member
        /// order does not matter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClose();

        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnHelp();
    }
}
