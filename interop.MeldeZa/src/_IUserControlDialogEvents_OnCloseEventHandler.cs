namespace interop.MeldeZa
{
    /// <summary>
    /// id(1)
    /// void OnClose();
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IUserControlDialogEvents_OnCloseEventHandler();
}
