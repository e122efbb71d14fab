/*
 * Handler type for OnOk, with no arguments and no result.
 */
namespace interop.DalviRa {
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ICaptureImageEvents_OnOkEventHandler();
}
