/*
 * Modal dialog that edits the local settings (shared folder, debug flag) together with the shared
 * settings: probes with their segment lists, tolerance definitions, colour-to-tolerance rules and
 * numeric defaults. The constructor builds the layout and then calls Bind with a clone of the
 * shared settings, so the grids edit BindingLists built over new lists rather than the caller's
 * objects. Save commits pending cell edits, gathers a new SharedSettings through Collect and
 * checks it with Validate, then writes the local file before the shared one through AppSettings.
 * Only after both writes succeed does it expose Local and Shared and return OK. Browsing or
 * reloading a folder rebinds from whatever AppSettings.LoadShared returns, which discards unsaved
 * edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MeasPoints.Model;
using MeasPoints.Settings;

namespace MeasPoints.UI
{
    /// <summary>
    /// Settings dialog – probe catalogue (with probe shape: segments from the
    /// ball centre upwards), tolerance templates and colour→tolerance rules.
    /// Edits work on a copy of the shared settings; cancel leaves nothing changed.
    /// </summary>
    public class SettingsForm : Form
    {
        private readonly TextBox _txtFolder;
        private readonly CheckBox _chkDebug;
        private readonly Label _lblSource;
        private readonly DataGridView _gridProbes, _gridSegments;
        private readonly GroupBox _grpSegments;
        private readonly DataGridView _gridTolerances, _gridColors;
        /// <summary>
        /// Combo column whose Items list is rebuilt by RefreshToleranceChoices; a cell value
        /// missing from Items raises DataError, which NewGrid suppresses.
        /// </summary>
        private readonly DataGridViewComboBoxColumn _colColorTolerance;

        private readonly NumericUpDown _numApproach, _numZClearOffset, _numTransparency, _numFeed;
        private readonly NumericUpDown _numPresetOffset, _numPresetDepth, _numSafety;

        /// <summary>
        /// Rebuilt by every Bind; Collect and Save read these lists, not the grids.
        /// </summary>
        private BindingList<Probe> _probes;
        private BindingList<ToleranceDef> _tolerances;
        private BindingList<ColorTolerance> _colors;

        /// <summary>
        /// Local starts as a copy of the passed settings, while Shared stays null until Save
        /// succeeds, so callers should read both only after DialogResult.OK.
        /// </summary>
        public LocalSettings Local { get; private set; }
        public SharedSettings Shared { get; private set; }

        public SettingsForm(LocalSettings local, SharedSettings shared, string sourceMessage)
        {
            // Work on copies – cancel must leave nothing changed.
            Local = new LocalSettings { SharedFolder = local.SharedFolder, Debug = local.Debug };

            Text = "MeasPoints – Nastavení";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(820, 560);
            MinimumSize = new Size(640, 420);
            ShowInTaskbar = false;
            Font = new Font("Segoe UI", 9F);

            // Shared folder row
            var top = new TableLayoutPanel { Dock = DockStyle.Top, Height = 92, ColumnCount = 4, Padding = new Padding(6) };
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            top.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            // Shows the caller's folder; Save and ReloadFromFolder read this text box, not Local.
            _txtFolder = new TextBox { Dock = DockStyle.Fill, Text = local.SharedFolder };
            var btnBrowse = new Button { Text = "Procházet…", AutoSize = true };
            btnBrowse.Click += (s, e) => BrowseFolder();
            var btnReload = new Button { Text = "Načíst ze složky", AutoSize = true };
            btnReload.Click += (s, e) => ReloadFromFolder();
            _lblSource = new Label { Dock = DockStyle.Fill, AutoEllipsis = true, ForeColor = SystemColors.GrayText, Text = sourceMessage };
            top.Controls.Add(new Label { Text = "Sdílená složka:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            top.Controls.Add(_txtFolder, 1, 0);
            top.Controls.Add(btnBrowse, 2, 0);
            top.Controls.Add(btnReload, 3, 0);
            top.Controls.Add(_lblSource, 1, 1);
            top.SetColumnSpan(_lblSource, 3);
            _chkDebug = new CheckBox
            {
                Text = "Debug mód – podrobný log do " + Log.FilePath + " (chyby se zapisují vždy)",
                AutoSize = true,
                Checked = local.Debug,
            };
            top.Controls.Add(_chkDebug, 1, 2);
            top.SetColumnSpan(_chkDebug, 3);

            // Tabs
            var tabs = new TabControl { Dock = DockStyle.Fill };

            // Probes + segments
            _gridProbes = NewGrid();
            // Fires on every move of the current cell, including moves within the same row, and
            // each time rebinds the segment grid to the current probe.
            _gridProbes.CurrentCellChanged += (s, e) => BindSegments();
            _gridSegments = NewGrid();
            _grpSegments = new GroupBox { Dock = DockStyle.Fill, Padding = new Padding(4),
                Text = "Tvar dotyku – segmenty od středu kuličky nahoru" };
            _grpSegments.Controls.Add(_gridSegments);
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 150 };
            split.Panel1.Controls.Add(_gridProbes);
            split.Panel2.Controls.Add(_grpSegments);
            tabs.TabPages.Add(NewTab("Dotyky", split));

            _gridTolerances = NewGrid();
            tabs.TabPages.Add(NewTab("Tolerance", _gridTolerances));

            _gridColors = NewGrid();
            // Only the two columns added below are shown, bound by DataPropertyName.
            _gridColors.AutoGenerateColumns = false;
            _gridColors.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(ColorTolerance.Color), HeaderText = "Barva plochy (#RRGGBB)" });
            _colColorTolerance = new DataGridViewComboBoxColumn { DataPropertyName = nameof(ColorTolerance.Tolerance), HeaderText = "Tolerance", FlatStyle = FlatStyle.Flat };
            _gridColors.Columns.Add(_colColorTolerance);
            _gridColors.CellFormatting += GridColors_CellFormatting;
            var btnPick = new Button { Text = "Vybrat barvu…", AutoSize = true, Dock = DockStyle.Bottom };
            btnPick.Click += (s, e) => PickColorForSelectedRow();
            var colorTab = NewTab("Tolerance podle barvy", _gridColors);
            colorTab.Controls.Add(btnPick);
            tabs.TabPages.Add(colorTab);

            var defaults = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
            _numApproach = NewNumber(0, 1000, 2);
            _numZClearOffset = NewNumber(-1000, 1000, 2);
            _numTransparency = NewNumber(0, 100, 0);
            AddDefaultsRow(defaults, 0, "Nájezdová vzdálenost bodu [mm]:", _numApproach);
            AddDefaultsRow(defaults, 1, "Rovina přejezdu = max Z modelu + [mm]:", _numZClearOffset);
            AddDefaultsRow(defaults, 2, "Průhlednost náhledu [%]:", _numTransparency);
            _numFeed = NewNumber(0, 100000, 0);
            AddDefaultsRow(defaults, 3, "Rychlost posuvu nájezdu (Feed):", _numFeed);
            _numPresetOffset = NewNumber(0, 1000, 2);
            _numPresetDepth = NewNumber(0, 1000, 2);
            AddDefaultsRow(defaults, 4, "Preset – odsazení bodů od kraje [mm]:", _numPresetOffset);
            AddDefaultsRow(defaults, 5, "Preset – hloubka měření pod plochou [mm]:", _numPresetDepth);
            _numSafety = NewNumber(0, 100, 2);
            AddDefaultsRow(defaults, 6, "Kolize – bezpečná vzdálenost při přejezdu [mm]:", _numSafety);
            var defaultsTab = new TabPage("Výchozí hodnoty");
            defaultsTab.Controls.Add(defaults);
            tabs.TabPages.Add(defaultsTab);

            // Rebuilding the combo items on each tab switch lets labels typed in the Tolerance tab
            // appear in the colour tab.
            tabs.SelectedIndexChanged += (s, e) => RefreshToleranceChoices();

            // Buttons
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            var btnCancel = new Button { Text = "Zrušit", Width = 100, DialogResult = DialogResult.Cancel };
            var btnSave = new Button { Text = "Uložit", Width = 100 };
            // The save button has no DialogResult, so the form stays open when validation or
            // saving fails; Save closes it itself.
            btnSave.Click += (s, e) => Save();
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnSave);
            CancelButton = btnCancel;

            // The Fill-docked tabs are added first, so the Top and Bottom panels added after them
            // claim their edges before the tabs fill the remaining space.
            Controls.Add(tabs);
            Controls.Add(top);
            Controls.Add(buttons);

            // Bind receives a clone rather than the caller's shared settings.
            Bind(shared.Clone());
        }

        private void Bind(SharedSettings s)
        {
            // ToList copies each list, so adding or removing rows never touches the lists of the
            // passed settings, although the item objects are the same ones.
            _probes = new BindingList<Probe>(s.Probes.ToList()) { AllowNew = true };
            _tolerances = new BindingList<ToleranceDef>(s.Tolerances.ToList()) { AllowNew = true };
            _colors = new BindingList<ColorTolerance>(s.ColorTolerances.ToList()) { AllowNew = true };

            _gridProbes.DataSource = _probes;
            // Columns are generated when DataSource is set, so headers can only be renamed
            // afterwards.
            SetHeaders(_gridProbes, new Dictionary<string, string>
            {
                { nameof(Probe.Name), "Název" },
                { nameof(Probe.Description), "Popis" },
                { nameof(Probe.Diameter), "Průměr [mm]" },
                { nameof(Probe.ProbeType), "Typ" },
                { nameof(Probe.Approach), "APPRCH" },
                { nameof(Probe.Retract), "RETRCT" },
                { nameof(Probe.Search), "SEARCH" },
                { nameof(Probe.Sensor), "SENSOR" },
                { nameof(Probe.ToolNumber), "Č. nástroje" },
            });

            // Rebinds the segment grid to whatever probe row is now current, or disables it when
            // there is none.
            BindSegments();

            _gridTolerances.DataSource = _tolerances;
            SetHeaders(_gridTolerances, new Dictionary<string, string>
            {
                { nameof(ToleranceDef.Label), "Označení" },
                { nameof(ToleranceDef.Upper), "Horní" },
                { nameof(ToleranceDef.Lower), "Dolní" },
                { nameof(ToleranceDef.IsDefault), "Výchozí" },
            });
            // Runs after _tolerances and _colors are assigned, so both label sources are filled.
            RefreshToleranceChoices();

            _gridColors.DataSource = _colors;

            // Each stored value is clamped first, because assigning a value outside
            // Minimum..Maximum makes NumericUpDown throw.
            _numApproach.Value = Clamp(_numApproach, s.Defaults.ApproachDistance);
            _numZClearOffset.Value = Clamp(_numZClearOffset, s.Defaults.ZClearOffset);
            _numTransparency.Value = Clamp(_numTransparency, s.Defaults.PreviewTransparency);
            _numFeed.Value = Clamp(_numFeed, s.Defaults.Feed);
            _numPresetOffset.Value = Clamp(_numPresetOffset, s.Defaults.PresetEdgeOffset);
            _numPresetDepth.Value = Clamp(_numPresetDepth, s.Defaults.PresetDepth);
            _numSafety.Value = Clamp(_numSafety, s.Defaults.SafetyDistance);
        }

        /// <summary>
        /// Segment grid of the probe selected in the probe grid.
        /// </summary>
        private void BindSegments()
        {
            // Commits a pending segment edit into the previously shown probe before the grid
            // switches to another one.
            _gridSegments.EndEdit();
            var probe = _gridProbes.CurrentRow?.DataBoundItem as Probe;
            if (probe == null)
            {
                _gridSegments.DataSource = null;
                _grpSegments.Text = "Tvar dotyku – vyberte dotyk";
                _gridSegments.Enabled = false;
                return;
            }
            // A probe without a list gets an empty one, so rows added in the grid have a list to
            // land in.
            if (probe.Segments == null)
                probe.Segments = new List<ProbeSegment>();
            _gridSegments.Enabled = true;
            _grpSegments.Text = "Tvar dotyku „" + probe.Name + "“ – segmenty od středu kuličky nahoru"
                + " (průměr nahoře 0 = válec)";
            // The BindingList wraps probe.Segments instead of copying it, so segment edits go
            // straight into the probe object and Collect picks them up through _probes.
            var segments = new BindingList<ProbeSegment>(probe.Segments) { AllowNew = true };
            _gridSegments.DataSource = segments;
            SetHeaders(_gridSegments, new Dictionary<string, string>
            {
                { nameof(ProbeSegment.Length), "Délka [mm]" },
                { nameof(ProbeSegment.Diameter), "Průměr dole [mm]" },
                { nameof(ProbeSegment.TopDiameter), "Průměr nahoře [mm]" },
            });
        }

        /// <summary>Tolerance labels defined in the Tolerance tab, for the colour grid combobox.</summary>
        private void RefreshToleranceChoices()
        {
            // Guards calls made before Bind has created the lists.
            if (_tolerances == null) return;
            _colColorTolerance.Items.Clear();
            // Adds the distinct non-blank tolerance labels first, then any label a colour rule
            // already uses that is not yet listed. For example, tolerances "A", "A", " " and "B"
            // with a rule using "C" give the items A, B, C, so an existing rule's value still
            // binds.
            foreach (var label in _tolerances.Select(t => t.Label).Where(l => !string.IsNullOrWhiteSpace(l)).Distinct())
                _colColorTolerance.Items.Add(label);
            foreach (var c in _colors ?? new BindingList<ColorTolerance>())
                if (!string.IsNullOrEmpty(c.Tolerance) && !_colColorTolerance.Items.Contains(c.Tolerance))
                    _colColorTolerance.Items.Add(c.Tolerance);
        }

        private SharedSettings Collect()
        {
            return new SharedSettings
            {
                Probes = _probes.ToList(),
                Tolerances = _tolerances.ToList(),
                ColorTolerances = _colors.Select(c => new ColorTolerance
                {
                    Color = SharedSettings.NormalizeHex(c.Color) ?? c.Color,
                    Tolerance = c.Tolerance,
                }).ToList(),
                Defaults = new SettingsDefaults
                {
                    ApproachDistance = (double)_numApproach.Value,
                    ZClearOffset = (double)_numZClearOffset.Value,
                    PreviewTransparency = (int)_numTransparency.Value,
                    Feed = (double)_numFeed.Value,
                    PresetEdgeOffset = (double)_numPresetOffset.Value,
                    PresetDepth = (double)_numPresetDepth.Value,
                    SafetyDistance = (double)_numSafety.Value,
                },
            };
        }

        private void Save()
        {
            // Ending edits on all four grids pushes any half-typed cell value into the lists
            // before Collect reads them.
            _gridProbes.EndEdit();
            _gridSegments.EndEdit();
            _gridTolerances.EndEdit();
            _gridColors.EndEdit();
            var shared = Collect();
            // Settings with validation problems are never written; the user sees the list and the
            // dialog stays open.
            var problems = shared.Validate();
            if (problems.Count > 0)
            {
                MessageBox.Show(this, string.Join(Environment.NewLine, problems),
                    "Nastavení obsahuje chyby", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // An empty folder is rejected here, so SaveShared never reaches its own missing-folder
            // exception from this form.
            var local = new LocalSettings { SharedFolder = _txtFolder.Text.Trim(), Debug = _chkDebug.Checked };
            if (string.IsNullOrEmpty(local.SharedFolder))
            {
                MessageBox.Show(this, "Zadejte sdílenou složku, kam se nastavení uloží.",
                    "Nastavení", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // The local file is written first; if SaveShared then throws, the new folder and
                // debug flag are already stored while the dialog stays open.
                AppSettings.SaveLocal(local);
                AppSettings.SaveShared(local, shared);
            }
            catch (Exception ex)
            {
                Log.Error("Uložení nastavení selhalo", ex);
                MessageBox.Show(this, "Uložení se nezdařilo:" + Environment.NewLine + ex.Message,
                    "Nastavení", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // These are assigned only after both writes succeed, so a failed save leaves Local and
            // Shared as they were.
            Local = local;
            Shared = shared;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BrowseFolder()
        {
            // The folder dialog opens at the folder currently typed in the text box.
            using (var dlg = new FolderBrowserDialog { Description = "Sdílená složka s nastavením MeasPoints", SelectedPath = _txtFolder.Text })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    _txtFolder.Text = dlg.SelectedPath;
                    // Choosing a folder loads it at once, replacing every unsaved edit in the
                    // dialog.
                    ReloadFromFolder();
                }
            }
        }

        private void ReloadFromFolder()
        {
            // Uses the typed folder without saving it; LoadShared's source is discarded and only
            // its message is shown.
            var source = new LocalSettings { SharedFolder = _txtFolder.Text.Trim() };
            var settings = AppSettings.LoadShared(source, out _, out string message);
            _lblSource.Text = message;
            // Bind replaces all lists and numeric values with the loaded or default settings.
            Bind(settings);
        }

        private void PickColorForSelectedRow()
        {
            var row = _gridColors.CurrentRow?.DataBoundItem as ColorTolerance;
            if (row == null)
            {
                // With no current row, a new rule is appended that uses the first tolerance's
                // label, or "" when there are no tolerances.
                row = new ColorTolerance { Tolerance = _tolerances.FirstOrDefault()?.Label ?? "" };
                _colors.Add(row);
            }

            Color initial;
            SharedSettings.TryParseHex(row.Color, out initial);
            // When the parsed colour is empty, the picker opens on red.
            using (var dlg = new ColorDialog { Color = initial.IsEmpty ? Color.Red : initial, FullOpen = true })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                row.Color = SharedSettings.ToHex(dlg.Color);
                // The colour is set on the object rather than through the grid, so ResetBindings
                // makes the grid re-read and repaint the row.
                _colors.ResetBindings();
            }
        }

        private void GridColors_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Color c;
            // Only the colour column (index 0) with a parsable value is styled; other cells keep
            // the default style.
            if (e.ColumnIndex != 0 || !SharedSettings.TryParseHex(e.Value as string, out c)) return;
            e.CellStyle.BackColor = c;
            e.CellStyle.SelectionBackColor = c;
            // The text turns black on light fills and white otherwise. Yellow #FFFF00 has a
            // brightness of exactly 0.5, which is not above 0.5, so it gets white text, while
            // #C0C0C0 (about 0.75) gets black.
            e.CellStyle.ForeColor = c.GetBrightness() > 0.5f ? Color.Black : Color.White;
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
        }

        private static DataGridView NewGrid()
        {
            var g = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = true,
                AllowUserToDeleteRows = true,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                EditMode = DataGridViewEditMode.EditOnEnter,
            };
            // Bad input, such as text in a numeric column or a combo value outside Items, is
            // silently rejected and the cell reverts, with no exception dialog.
            g.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            return g;
        }

        private static TabPage NewTab(string title, Control content)
        {
            var page = new TabPage(title);
            page.Controls.Add(content);
            return page;
        }

        private static void SetHeaders(DataGridView grid, Dictionary<string, string> headers)
        {
            // Columns whose DataPropertyName has no entry keep their generated header.
            foreach (DataGridViewColumn col in grid.Columns)
            {
                string title;
                if (headers.TryGetValue(col.DataPropertyName, out title))
                    col.HeaderText = title;
            }
        }

        private static NumericUpDown NewNumber(decimal min, decimal max, int decimals)
        {
            return new NumericUpDown { Minimum = min, Maximum = max, DecimalPlaces = decimals, Width = 100 };
        }

        private static decimal Clamp(NumericUpDown n, double v)
        {
            // Clamps the value into the control's range, e.g. an ApproachDistance of 2500 becomes
            // 1000 and a transparency of -5 becomes 0.
            return Math.Max(n.Minimum, Math.Min(n.Maximum, (decimal)v));
        }

        private static void AddDefaultsRow(TableLayoutPanel tbl, int row, string label, Control c)
        {
            tbl.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            tbl.Controls.Add(c, 1, row);
        }
    }
}
