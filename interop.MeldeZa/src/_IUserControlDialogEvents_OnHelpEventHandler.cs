namespace interop.MeldeZa
{
    /// <summary>
    /// id(2)
    /// void OnHelp();
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IUserControlDialogEvents_OnHelpEventHandler();
}
