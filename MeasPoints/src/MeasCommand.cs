/*
 * Exposes a COM-visible command that the host calls through its command interfaces to place a
 * MeasPoints entry in its menu, toolbar and ribbon. The constructor copies the local debug setting
 * into Log before anything else logs. Execute keeps at most one MeasPointsForm open. It
 * reactivates a live form, or otherwise connects a LormefenSession and shows a new form owned by
 * the session's main window. The other members return fixed strings and flags.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using interop.MeldeZa;
using MeasPoints.Lormefen;
using MeasPoints.Settings;
using MeasPoints.UI;

namespace MeasPoints
{
    /// <summary>
    /// Hlavní příkaz doplňku - zobrazí se v ribbonu/menu pod kategorií MeasPoints.
    /// </summary>
    [ComVisible(true)]
    [Guid("79BD1C28-1CB7-43A5-8B8A-8C19E363E6A0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("MeasPoints.MeasCommand")]
    public class MeasCommand : ISelteviaCommand, ICreateCommand, ISelteviaCommandRibbonSupport
    {
        /// <summary>
        /// Static, so the form is shared across separate command instances. FormClosed resets it to
        /// null, so the next Execute builds a fresh form and session.
        /// </summary>
        private static MeasPointsForm _form;

        public MeasCommand()
        {
            Log.DebugEnabled = AppSettings.LoadLocal().Debug;
            Log.Info("MeasCommand vytvořen (verze " +
                     typeof(MeasCommand).Assembly.GetName().Version + ", " +
                     typeof(MeasCommand).Assembly.Location + ")");
        }

        #region ISelteviaCommand - dialog doplňku

        public void Execute()
        {
            try
            {
                Log.Info("Execute: start");
                if (_form != null && !_form.IsDisposed)
                {
                    _form.Show();
                    _form.Activate();
                    return;
                }

                var session = LormefenSession.Connect();
                Log.Info("Lormefen verze: " + session.Version);

                _form = new MeasPointsForm(session);
                _form.FormClosed += (s, e) => _form = null;
                _form.Show(session.MainWindow);
            }
            catch (Exception ex)
            {
                // Failures while connecting or opening the form are logged rather than passed to
                // the host. Error writes even when debug logging is off.
                Log.Error("Execute selhal", ex);
            }
        }

        public int Enable()
        {
            return 1;   // dostupné vždy
        }

        public string GetTooltip()          { return "CMM měřicí body"; }
        public string GetDescription()      { return "Příprava měřicích bodů a export XML pro CMM"; }
        public string GetPrompt()           { return "CMM měřicí body"; }
        public string GetMenuPath()         { return ""; }
        public string GetToolbarName()      { return "MeasPoints"; }   // musi odpovidat kategorii
        public string GetCategoryName()     { return "MeasPoints"; }
        public string GetCommandName()      { return "MeasCommand"; }

        public int ShowInMenu()             { return 1; }
        public int ShowInToolbar()          { return 1; }

        /// <summary>
        /// Reports 1 for the three listed categories and 0 for any other category.
        /// </summary>
        public int IsBelongToDoc(ECommandCategory iType)
        {
            // zobrazit u 3D Modeling / Multi-View Drawing / 2D Drawing
            if (iType == ECommandCategory.CastModelingModule ||
                iType == ECommandCategory.Drawing2D3D       ||
                iType == ECommandCategory.Drawing2D)
                return 1;
            return 0;
        }

        #endregion

        #region ISelteviaCommandRibbonSupport

        public string GetRibbonTabName()    { return "MeasPoints"; }
        public string GetRibbonGroupName()  { return "CMM"; }

        #endregion
    }
}
