/*
 * Checks how the add-in starts, its settings dialog and its log, each using the CAD host that the
 * base class starts. The start tests open the measuring dialog with the command button and check
 * its first state. The settings tests fill SettingsForm fields through reflection and check what
 * lands in the local file, the shared folder and the cache. The log test writes at two levels,
 * first with debug off and then with it on.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MeasPoints.Settings;
using MeasPoints.UI;
using Xunit;

namespace MeasPoints.Tests
{
    public class StartJobTests : StandInTest
    {
        [Fact]
        public void CommandIsShownAndExecuteOpensOneDialog()
        {
            Assert.Equal("CMM měřicí body", Cad.CommandButton.Text);
            MeasPointsForm first = OpenDialog();
            Assert.NotNull(first);
            Assert.True(first.Visible);
            // A second press of the command brings back the same dialog rather than opening a new
            // one.
            Assert.Same(first, OpenDialog());
            Assert.Single(Application.OpenForms.OfType<MeasPointsForm>());
        }

        [Fact]
        public void DialogStartsWithSettingsUcsListZClearanceAndDocumentLine()
        {
            MeasPointsForm dialog = OpenDialog();
            var ucs = Field<ComboBox>(dialog, "_cbUcs");
            Assert.Equal(new[] { "Základní (aktivní)", "Střed desky" }, ucs.Items.Cast<object>().Select(i => i.ToString()));
            // The UCS list starts on the active UCS, and with no shared folder given the probe
            // comes from the default settings.
            Assert.Equal(0, ucs.SelectedIndex);
            Assert.Equal(45m, Field<NumericUpDown>(dialog, "_numZClear").Value);       // boss top 35 + offset 10
            Assert.Equal("P5_00", Project.Probe.Name);
            string info = Field<Label>(dialog, "_lblInfo").Text;
            // The info line holds the host, the document type and the part folder, and then the
            // note that no shared folder is set.
            Assert.Contains("Lormefen 2026.3 | cmPart | " + PartFolder, info);
            Assert.Contains("Sdílená složka nastavení není zadána", info);
        }
    }

    public class SettingsJobTests : StandInTest
    {
        [Fact]
        public void SettingsDialogValidatesSavesLocalSharedAndCacheAndReloads()
        {
            string shared = NewFolder();
            using (var dlg = new SettingsForm(new LocalSettings(), SharedSettings.CreateDefault(), "zpráva"))
            {
                dlg.Show();
                Field<TextBox>(dlg, "_txtFolder").Text = shared;
                // A feed of 0 fails validation: the message box text is captured and nothing is
                // written to the shared folder.
                Field<NumericUpDown>(dlg, "_numFeed").Value = 0;
                ButtonOf(dlg, "Uložit").PerformClick();
                Pump();
                Assert.Contains(Messages, m => m.Contains("Rychlost posuvu nájezdu musí být kladná."));
                Assert.False(File.Exists(Path.Combine(shared, AppSettings.SharedFileName)));

                // The tolerance grid is bound to a BindingList, so editing an item changes what
                // gets saved.
                var tolerances = (System.ComponentModel.BindingList<Model.ToleranceDef>)Field<DataGridView>(dlg, "_gridTolerances").DataSource;
                tolerances[0].Label = "0.1";
                Field<NumericUpDown>(dlg, "_numFeed").Value = 250;
                Field<CheckBox>(dlg, "_chkDebug").Checked = true;
                ButtonOf(dlg, "Uložit").PerformClick();
                Pump();
                // Messages serves as the failure text, so a refused save shows its reason.
                Assert.True(dlg.DialogResult == DialogResult.OK, string.Join(" | ", Messages));
                Assert.Equal(250, dlg.Shared.Defaults.Feed);
            }
            // After OK, the local file holds the folder and the debug flag, the share holds the
            // edited tolerance, and a copy exists in the cache.
            LocalSettings local = AppSettings.LoadLocal();
            Assert.Equal(shared, local.SharedFolder);
            Assert.True(local.Debug);
            Assert.Equal("0.1", AppSettings.LoadShared(local, out SettingsSource source, out _).Tolerances[0].Label);
            Assert.Equal(SettingsSource.Shared, source);
            Assert.True(File.Exists(Path.Combine(AppSettings.LocalDir, "cache", AppSettings.SharedFileName)));

            using (var dlg = new SettingsForm(new LocalSettings(), SharedSettings.CreateDefault(), ""))
            {
                dlg.Show();
                Field<TextBox>(dlg, "_txtFolder").Text = shared;
                // A new dialog loads from the folder typed into it, replacing its defaults with
                // the saved feed of 250 and showing the folder as the source.
                ButtonOf(dlg, "Načíst ze složky").PerformClick();
                Pump();
                Assert.Contains(shared, Field<Label>(dlg, "_lblSource").Text);
                Assert.Equal(250m, Field<NumericUpDown>(dlg, "_numFeed").Value);
            }
        }

        [Fact]
        public void CancelledSettingsDialogChangesNothing()
        {
            var local = new LocalSettings { SharedFolder = "/nikde" };
            SharedSettings shared = SharedSettings.CreateDefault();
            using (var dlg = new SettingsForm(local, shared, ""))
            {
                dlg.Show();
                // These edits are discarded on cancel: Shared stays null, the passed LocalSettings
                // keeps its folder, the passed SharedSettings keeps feed 500 and no local.xml is
                // written.
                Field<NumericUpDown>(dlg, "_numFeed").Value = 1;
                Field<TextBox>(dlg, "_txtFolder").Text = "/jinam";
                ButtonOf(dlg, "Zrušit").PerformClick();
                Pump();
                Assert.Null(dlg.Shared);
                Assert.Equal("/nikde", dlg.Local.SharedFolder);
            }
            Assert.Equal(500, shared.Defaults.Feed);
            Assert.False(File.Exists(Path.Combine(AppSettings.LocalDir, "local.xml")));
        }
    }

    public class LogJobTests : StandInTest
    {
        [Fact]
        public void ErrorsAreAlwaysLoggedTheRestOnlyInDebugMode()
        {
            // A unique marker picks out this test's lines from a log file that other writes share.
            // With debug off only the error is written; after debug is enabled the info line is
            // written too, giving two lines in that order. DebugEnabled is static, so it is
            // switched off again.
            string marker = System.Guid.NewGuid().ToString("N");
            Log.DebugEnabled = false;
            Log.Info("info " + marker);
            Log.Error("chyba " + marker, new System.InvalidOperationException("důvod"));
            Log.DebugEnabled = true;
            Log.Info("ladění " + marker);
            Log.DebugEnabled = false;
            string[] lines = File.ReadAllLines(Log.FilePath).Where(l => l.Contains(marker)).ToArray();
            Assert.Equal(2, lines.Length);
            Assert.Contains("ERROR chyba " + marker, lines[0]);
            // The level is padded to the width of ERROR. The exception's message is looked for in
            // the whole file, not only on the marker lines.
            Assert.Contains("INFO  ladění " + marker, lines[1]);
            Assert.Contains("důvod", File.ReadAllText(Log.FilePath));
        }
    }
}
