/*
 * Receives OnClose and OnHelp calls from the connection point and invokes the delegate the
 * provider stored on it; a call for which no delegate is set does nothing.
 */
namespace interop.MeldeZa
{
    /// <summary>
    ///   Sink helper is a sink implementation that can be used in
    ///   connection with classes that support connection point based
    ///   event interfaces.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public  sealed class _IUserControlDialogEvents_SinkHelper : interop.MeldeZa._IUserControlDialogEvents
    {
        /// <summary>
        /// The provider sets only one of the two delegates on each helper, so each helper answers
        /// just one of the two events.
        /// </summary>
        public  interop.MeldeZa._IUserControlDialogEvents_OnCloseEventHandler m_OnCloseDelegate;

        public  interop.MeldeZa._IUserControlDialogEvents_OnHelpEventHandler m_OnHelpDelegate;

        /// <summary>
        /// The cookie returned by Advise for this helper; remove_ passes it to Unadvise.
        /// </summary>
        public  int m_dwCookie;

        public  void OnClose()
        {
                if (m_OnCloseDelegate != null)
                {
                    m_OnCloseDelegate();
                    return;
                }
        }

        public  void OnHelp()
        {
                if (m_OnHelpDelegate != null)
                {
                    m_OnHelpDelegate();
                    return;
                }
        }

        /// <summary>
        /// Internal, so helpers are created only inside this assembly. Each starts with no
        /// delegates and cookie 0 until the provider fills them in after Advise.
        /// </summary>
        internal  _IUserControlDialogEvents_SinkHelper()
                                                : base()
        {
                m_dwCookie = 0;
                m_OnCloseDelegate = null;
                m_OnHelpDelegate = null;
        }
    }
}
