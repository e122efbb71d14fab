/*
 * Runs a Windows Forms dialog where the user picks CMM measuring points on faces of the active
 * Lormefen part, checks each point's probe path for collisions, and exports the points to XML
 * together with a project file that can be reloaded later. When the form loads, it reads settings
 * first, then the UCS list, and then queues a search for a saved project. The grid is bound to the
 * project's point list: every list change redraws the 3D preview, and a list reset also restores
 * the grid selection. One pick service serves every picking mode, and its callbacks branch on the
 * current pick purpose. The shared _updating flag keeps programmatic control changes from clearing
 * points or redrawing the preview part way through.
 */
namespace MeasPoints.UI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The form owns one project model and one instance of each Lormefen service, all built on the
    /// session passed to the constructor.
    /// </summary>
    public class MeasPointsForm : Form
    {
        /// <summary>
        /// Kept for reading the active document and the Lormefen version when building export paths
        /// and the info line.
        /// </summary>
        private readonly Lormefen.LormefenSession _session;
        private readonly Lormefen.PickService _pickService;
        private readonly Lormefen.UcsService _ucsService;
        private readonly Lormefen.PreviewService _previewService;
        private readonly Lormefen.DistanceService _distanceService;
        private readonly Lormefen.ViewService _viewService;
        private readonly Lormefen.SurfaceService _surfaceService;
        /// <summary>
        /// A single project instance lives as long as the form. Loading, type changes and UCS
        /// changes clear and refill it rather than replace it, so the grid binding to its Points
        /// list stays valid.
        /// </summary>
        private readonly Model.MeasProject _project = new Model.MeasProject();

        // Tolerance přichycení bodu na plochu [mm]
        private const double SnapTolerance = 0.001;
        /// <summary>
        /// Largest distance in mm that a loaded point may be moved to reach a surface. The same
        /// value is quoted in the off-surface note shown after loading.
        /// </summary>
        private const double SnapMaxDistance = 3;
        /// <summary>
        /// Normal change, shown in degrees, above which a snapped point is reported as possibly
        /// having landed on another face.
        /// </summary>
        private const double SnapNormalWarnAngle = 5;

        /// <summary>
        /// Local and shared settings, plus the status message from loading or saving them. That
        /// message is appended to the info label on every refresh.
        /// </summary>
        private Settings.LocalSettings _local;
        private Settings.SharedSettings _settings;
        private string _settingsMessage;

        private readonly Label _lblInfo;
        private readonly DataGridView _grid;
        private readonly DataGridViewComboBoxColumn _colTolerance;
        private readonly ComboBox _cbUcs, _cbProbe, _cbType;
        private readonly Button _btnAdd, _btnPlane, _btnEdit;
        private readonly DataGridViewTextBoxColumn _colFeature, _colColor;
        /// <summary>
        /// State of the current mouse press while editing points: the ball under the cursor when
        /// pressed, the press position in screen pixels, and whether the mouse has since moved far
        /// enough to count as a drag.
        /// </summary>
        private Model.MeasPoint _pressHit;
        private int _pressX, _pressY;
        private bool _dragged;
        /// <summary>
        /// Set while the grid selection is rebuilt from _project.Selected, so that the
        /// SelectionChanged handler does not write the selection back.
        /// </summary>
        private bool _restoringSelection;
        private readonly NumericUpDown _numApproach, _numZClear, _numTransparency;
        /// <summary>
        /// Guard raised during programmatic UI changes. The combo handlers return early while it is
        /// set, and UpdatePreview does nothing.
        /// </summary>
        private bool _updating;

        /// <summary>
        /// Decides what a pick callback does. TogglePicking sets it before the pick service starts;
        /// OnPointPicked and OnMouseEvent read it.
        /// </summary>
        private enum PickPurpose { MeasurePoints, PresetTop, PresetPlane, EditPoints }
        private PickPurpose _purpose = PickPurpose.MeasurePoints;

        public MeasPointsForm(Lormefen.LormefenSession session)
        {
            _session = session;
            _pickService = new Lormefen.PickService(session);
            _ucsService = new Lormefen.UcsService(session);
            _previewService = new Lormefen.PreviewService(session);
            _distanceService = new Lormefen.DistanceService(session);
            _viewService = new Lormefen.ViewService(session);
            _surfaceService = new Lormefen.SurfaceService(session);

            Text = "MeasPoints – CMM měřicí body";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(820, 620);
            MinimumSize = new Size(640, 440);
            ShowInTaskbar = false;
            KeyPreview = true;
            Font = new Font("Segoe UI", 9f);

            // --- nastavení měření ---
            var pnlTop = new GroupBox { Text = "Nastavení měření", Dock = DockStyle.Top, Height = 178, Padding = new Padding(8) };
            // Four columns: label, control, label, control. The two control columns split the
            // remaining width 50/50.
            var tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 4 };
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));

            _cbUcs = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            _cbUcs.SelectedIndexChanged += (s, e) => OnUcsChanged();
            _cbProbe = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill, FormattingEnabled = true };
            // The combo shows each probe's DisplayText instead of its ToString.
            _cbProbe.Format += (s, e) => { if (e.ListItem is Model.Probe p) e.Value = p.DisplayText; };
            _cbProbe.SelectedIndexChanged += (s, e) => OnProbeChanged();
            // Ranges: approach 0 to 1000 mm with two decimals, clearance plane ±10000 with two
            // decimals, transparency 0 to 100 whole percent in steps of 10.
            _numApproach = NewNumber(0, 1000, 2);
            _numZClear = NewNumber(-10000, 10000, 2);
            _numTransparency = NewNumber(0, 100, 0);
            _numTransparency.Increment = 10;

            // Index 0 maps to Measure and index 1 to Preset, as read in OnTypeChanged. NewCombo
            // selects index 0 before this handler is attached, so construction raises no type
            // change.
            _cbType = NewCombo("Kontrola", "Preset");
            _cbType.SelectedIndexChanged += (s, e) => OnTypeChanged();

            AddRow(tbl, 0, "Typ měření:", _cbType, "UCS:", _cbUcs);
            AddRow(tbl, 1, "Dotyk:", _cbProbe, "Nájezd [mm]:", _numApproach);
            AddRow(tbl, 2, "Rovina přejezdu Z:", _numZClear, "Průhlednost náhledu [%]:", _numTransparency);
            // Approach distance and clearance plane change the probe path, so stored collision
            // results are invalidated. Transparency only affects the preview.
            _numApproach.ValueChanged += (s, e) => { _project.ApproachDistance = (double)_numApproach.Value; _project.InvalidateCollisions(); };
            _numZClear.ValueChanged += (s, e) => { _project.ZClear = (double)_numZClear.Value; _project.InvalidateCollisions(); };
            _numTransparency.ValueChanged += (s, e) => { _project.PreviewTransparency = (int)_numTransparency.Value; UpdatePreview(); };

            var chkShape = new CheckBox { Text = "Zobrazit tvar sondy", AutoSize = true, Checked = _project.ShowProbeShape };
            chkShape.CheckedChanged += (s, e) => { _project.ShowProbeShape = chkShape.Checked; UpdatePreview(); };
            AddRow(tbl, 3, "", new Label(), "", chkShape);
            pnlTop.Controls.Add(tbl);

            // --- tabulka ---
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                EditMode = DataGridViewEditMode.EditOnEnter
            };
            // Every text column is read-only, so the tolerance combo is the only editable cell.
            // Coordinates show three decimals, normals four.
            AddColumn("Name", "Bod", null);
            _colFeature = AddColumn("Feature", "Prvek", null);
            // The feature column is shown only in Preset mode; UpdateModeUi switches it.
            _colFeature.Visible = false;
            AddColumn("X", "X", "F3");
            AddColumn("Y", "Y", "F3");
            AddColumn("Z", "Z", "F3");
            AddColumn("NX", "nX", "F4");
            AddColumn("NY", "nY", "F4");
            AddColumn("NZ", "nZ", "F4");
            _colColor = AddColumn("FaceColor", "Barva", null);
            _colColor.FillWeight = 60;
            // Bound to the point's ToleranceLabel. Its items are filled from the settings in
            // ApplySettings, not here.
            _colTolerance = new DataGridViewComboBoxColumn
            {
                DataPropertyName = "ToleranceLabel",
                HeaderText = "Tolerance",
                FlatStyle = FlatStyle.Flat,
                FillWeight = 80
            };
            _grid.Columns.Add(_colTolerance);
            AddColumn("CollisionText", "Kolize", null).FillWeight = 130;
            _grid.CellFormatting += (s, e) =>
            {
                var p = e.RowIndex >= 0 ? _grid.Rows[e.RowIndex].DataBoundItem as Model.MeasPoint : null;
                // Error and warning colours apply to every column except the face colour, so the
                // colour swatch stays visible even on rows with errors.
                if (p?.Collision != null && _grid.Columns[e.ColumnIndex].DataPropertyName != nameof(Model.MeasPoint.FaceColor))
                {
                    if (p.HasError)
                    {
                        e.CellStyle.BackColor = Color.MistyRose; e.CellStyle.ForeColor = Color.DarkRed;
                        e.CellStyle.SelectionBackColor = Color.IndianRed;
                    }
                    else if (p.Collision.Status == Model.CollisionStatus.Warning)
                    {
                        e.CellStyle.BackColor = Color.LightYellow; e.CellStyle.SelectionBackColor = Color.Goldenrod;
                    }
                }
                if (_grid.Columns[e.ColumnIndex].DataPropertyName == nameof(Model.MeasPoint.FaceColor) &&
                    e.Value is Color c)
                {
                    // An empty colour shows as a dash. Otherwise the hex text is drawn on the
                    // colour itself: brightness above 0.5 gets black text. For example, navy
                    // (0,0,128) has brightness about 0.25 and gets white text.
                    e.Value = c.IsEmpty ? "-" : Settings.SharedSettings.ToHex(c);
                    if (!c.IsEmpty)
                    {
                        e.CellStyle.BackColor = c;
                        e.CellStyle.SelectionBackColor = c;
                        e.CellStyle.ForeColor = c.GetBrightness() > 0.5f ? Color.Black : Color.White;
                        e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
                    }
                    e.FormattingApplied = true;
                }
            };
            // Binding errors, such as a label missing from the combo items, are swallowed and the
            // edit cancelled instead of showing the default error dialog.
            _grid.DataError += (s, e) => { e.ThrowException = false; e.Cancel = true; };
            _grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                // A combo cell normally stays dirty until the cell is left. Committing on the
                // dirty notification writes the chosen tolerance into the point as soon as it is
                // picked.
                if (_grid.IsCurrentCellDirty && _grid.CurrentCell is DataGridViewComboBoxCell)
                    _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            // Because of this binding, every ResetBindings call (CheckCollisions makes one each
            // time) redraws the grid and raises a Reset list change.
            _grid.DataSource = _project.Points;
            _project.Points.ListChanged += (s, e) =>
            {
                // Any add, remove or reset of points redraws the preview.
                UpdatePreview();
                // Označení bodu v gridu se po resetu seznamu ztrácí – vrátíme ho,
                // ale až po dokončení události seznamu
                if (e.ListChangedType == ListChangedType.Reset && IsHandleCreated)
                    BeginInvoke(new Action(RestoreGridSelection));
            };
            _grid.SelectionChanged += (s, e) =>
            {
                // Only selections the user makes in the focused grid update _project.Selected.
                // Rebinding, clearing and RestoreGridSelection are ignored. With several rows
                // selected, the first selected row becomes the project selection.
                if (!_grid.Focused || _restoringSelection) return;
                _project.Selected = SelectedPoints().FirstOrDefault();
                UpdatePreview();
            };

            // --- spodní lišta ---
            var pnlBot = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            var btnClose = new Button { Text = "Zavřít", Width = 100 };
            btnClose.Click += (s, e) => Close();
            _btnAdd = new Button { Text = "Přidat body", Width = 100 };
            // In Preset mode the same button picks the top face instead of individual points.
            _btnAdd.Click += (s, e) => TogglePicking(_project.Type == Model.MeasType.Preset ? PickPurpose.PresetTop : PickPurpose.MeasurePoints);
            _btnPlane = new Button { Text = "Bod roviny Z", Width = 100, Visible = false };
            _btnPlane.Click += (s, e) => TogglePicking(PickPurpose.PresetPlane);
            // The pick events are subscribed once. The handlers branch on _purpose to decide what
            // a pick means.
            _pickService.PointPicked += OnPointPicked;
            _pickService.FacePicked += OnFacePicked;
            _pickService.MouseEvent += OnMouseEvent;
            _btnEdit = new Button { Text = "Upravit body", Width = 100 };
            _btnEdit.Click += (s, e) => TogglePicking(PickPurpose.EditPoints);
            // The preview is cleared as picking ends. OnPickingEnded then restores button captions
            // and queues a fresh preview.
            _pickService.PickingEnding += () => _previewService.Clear();
            _pickService.PickingEnded += OnPickingEnded;
            var btnDel = new Button { Text = "Odebrat bod", Width = 100 };
            btnDel.Click += (s, e) => RemoveSelected();
            var btnFlip = new Button { Text = "Otočit normálu", Width = 100 };
            btnFlip.Click += (s, e) => FlipSelected();
            var btnSettings = new Button { Text = "Nastavení…", Width = 100 };
            btnSettings.Click += (s, e) => OpenSettings();
            pnlBot.Controls.Add(btnClose);
            var btnExport = new Button { Text = "Export XML", Width = 100 };
            btnExport.Click += (s, e) => ExportXml();
            pnlBot.Controls.Add(btnExport);
            pnlBot.Controls.Add(btnSettings);

            var pnlPointButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.LeftToRight, Padding = new Padding(4, 4, 4, 0) };
            pnlPointButtons.Controls.Add(_btnAdd);
            pnlPointButtons.Controls.Add(_btnPlane);
            pnlPointButtons.Controls.Add(_btnEdit);
            pnlPointButtons.Controls.Add(btnDel);
            pnlPointButtons.Controls.Add(btnFlip);

            _lblInfo = new Label { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(4), AutoEllipsis = true };

            // --- pořadí docking stylů: grid nesmí zabrat horní lištu ---
            Controls.Add(_grid);
            Controls.Add(pnlTop);
            Controls.Add(_lblInfo);
            Controls.Add(pnlPointButtons);
            Controls.Add(pnlBot);
            // KeyPreview lets the form see keys first. Delete removes rows only when the grid has
            // focus, so Delete inside the numeric boxes still edits their text.
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && _grid.Focused) { RemoveSelected(); e.Handled = true; } };

            // The order matters. ApplySettings needs _settings to fill probes and tolerances, and
            // LoadUcsList calls SetDefaultZClear, which reads the clearance offset from the
            // settings. The project search is queued so it runs after this handler returns.
            Load += (s, e) =>
            {
                LoadSettings();
                ApplySettings(true);
                LoadUcsList();
                RefreshDocumentInfo();
                BeginInvoke(new Action(() => TryLoadProject(null)));
            };
            // The label is re-read each time the form is activated, so it follows whichever
            // document is currently active.
            Activated += (s, e) => RefreshDocumentInfo();
            // Closing removes the preview and stops any active picking.
            FormClosing += (s, e) => { _previewService.Clear(); _pickService.Stop(); };
        }

        // =========================================================
        // Nastavení
        // =========================================================

        private void LoadSettings()
        {
            // Local settings come first because LoadShared takes them as input. The debug flag
            // applies to logging at once.
            _local = Settings.AppSettings.LoadLocal();
            Log.DebugEnabled = _local.Debug;
            _settings = Settings.AppSettings.LoadShared(_local, out _, out _settingsMessage);
        }

        /// <summary>Aplikuje načtené nastavení na UI a model.
        /// <paramref name="applyDefaults"/> = jen při startu.</summary>
        private void ApplySettings(bool applyDefaults)
        {
            // Prevents rebinding the probe combo from running OnProbeChanged, and holds back
            // preview redraws until the settings are fully applied.
            _updating = true;
            try
            {
                // Dotyky
                var selectedName = _project.Probe?.Name;
                // The DataSource is reset to null so the combo rebinds to a fresh list. The
                // previous probe is kept by name; otherwise the first probe is used, or null when
                // there are no probes.
                _cbProbe.DataSource = null;
                _cbProbe.DataSource = _settings.Probes.ToList();
                _cbProbe.SelectedItem = _settings.Probes.FirstOrDefault(p => p.Name == selectedName) ??
                    _settings.Probes.FirstOrDefault();
                // Assigned directly because OnProbeChanged is suppressed while _updating is set.
                _project.Probe = _cbProbe.SelectedItem as Model.Probe;

                // Tolerance z nastavení; body bez prvku s neznámou tolerancí dostanou toleranci podle barvy plochy
                _colTolerance.Items.Clear();
                foreach (var t in _settings.Tolerances)
                    _colTolerance.Items.Add(t.Label);
                // Only points without a feature carry editable tolerances. A label no longer in
                // the settings is replaced by one derived from the face colour; labels that still
                // exist are left as the user set them.
                foreach (var p in _project.Points.Where(p => p.Feature == null))
                {
                    if (_settings.Tolerances.All(t => t.Label != p.ToleranceLabel))        // např. ze starého projektu
                        p.ToleranceLabel = _settings.ToleranceForColor(p.FaceColor);
                }

                // Výchozí hodnoty jen při startu (jinak by se přepsalo nastavení uživatele)
                if (applyDefaults)
                {
                    // Defaults are clamped to the control range; for example, a default approach
                    // of 1500 becomes 1000.
                    _numApproach.Value = Clamp(_numApproach, _settings.Defaults.ApproachDistance);
                    _numTransparency.Value = Clamp(_numTransparency, _settings.Defaults.PreviewTransparency);
                    // Copied into the project explicitly, because the ValueChanged handlers fire
                    // only when the value actually changes.
                    _project.ApproachDistance = (double)_numApproach.Value;
                    _project.PreviewTransparency = (int)_numTransparency.Value;
                }
            }
            finally { _updating = false; }

            // Přímky Presetu se přegenerují podle nových hodnot z nastavení
            if (_project.Type == Model.MeasType.Preset) TryRegeneratePresetLines();
            _project.InvalidateCollisions();
            UpdatePreview();
        }

        private void OpenSettings()
        {
            // If the dialog ends with anything but OK, the current settings stay untouched and
            // nothing is reapplied.
            using (var dlg = new SettingsForm(_local, _settings, _settingsMessage))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                _local = dlg.Local;
                Log.DebugEnabled = _local.Debug;
                _settings = dlg.Shared;
                _settingsMessage = "Nastavení uloženo: " + Settings.AppSettings.SharedFilePath(_local);
            }
            // Passing false keeps the approach and transparency values the user has already set.
            ApplySettings(false);
            RefreshDocumentInfo();
        }

        private void OnProbeChanged()
        {
            // Ignored during programmatic rebinding; ApplySettings and LoadProject set the probe
            // themselves.
            if (_updating) return;
            _project.Probe = _cbProbe.SelectedItem as Model.Probe;
            _project.InvalidateCollisions();
            UpdatePreview();
        }

        // =========================================================
        // UCS
        // =========================================================

        private sealed class UcsItem
        {
            /// <summary>
            /// Combo item wrapping a UCS. ToString supplies the shown text and marks the document's
            /// active UCS.
            /// </summary>
            public UcsItem(Model.UcsFrame ucs, bool isActive) { Ucs = ucs; IsActive = isActive; }
            public Model.UcsFrame Ucs { get; }
            public bool IsActive { get; }
            public override string ToString() => IsActive ? Ucs.Name + " (aktivní)" : Ucs.Name;
        }

        private void LoadUcsList()
        {
            List<Model.UcsFrame> list;
            string activeName;
            // If reading fails, the list falls back to the model UCS alone and treats it as
            // active.
            try { list = _ucsService.GetAllUcs(out activeName); }
            catch (Exception ex)
            {
                Log.Error("Načtení UCS selhalo", ex);
                list = new List<Model.UcsFrame> { Model.UcsFrame.Model };
                activeName = Model.UcsFrame.Model.Name;
            }

            _updating = true;
            try
            {
                _cbUcs.Items.Clear();
                foreach (var ucs in list) _cbUcs.Items.Add(new UcsItem(ucs, ucs.Name == activeName));
                // Selects the active UCS. If no name matches, FindIndex returns -1 and Math.Max
                // picks the first entry.
                _cbUcs.SelectedIndex = Math.Max(0, list.FindIndex(u => u.Name == activeName));
            }
            finally { _updating = false; }

            // The selection was set under _updating, so OnUcsChanged did not run. The project UCS
            // and default clearance are applied here instead.
            var selectedUcs = ((UcsItem)_cbUcs.SelectedItem).Ucs;
            _project.ChangeUcs(selectedUcs);
            SetDefaultZClear();
            UpdatePreview();
        }

        private void OnUcsChanged()
        {
            if (_updating || !(_cbUcs.SelectedItem is UcsItem item)) return;
            // Preset points depend on the UCS and are discarded. Measure points are kept, but
            // their collision results are invalidated below.
            if (_project.Type == Model.MeasType.Preset && _project.Points.Count > 0)
            {
                // Preset je vázaný na UCS: po přepnutí UCS už neplatí
                _project.Clear();
                Info("Po změně UCS je nutné znovu vybrat horní plochu a bod roviny Z.",
                    MessageBoxIcon.Information, "Preset");
            }
            _project.ChangeUcs(item.Ucs);
            _project.InvalidateCollisions();                 // kontrolní bod je v UCS – po rotaci je jinde
            SetDefaultZClear();
            Log.Info("Zvolen UCS: " + item.Ucs);
            UpdatePreview();
        }

        /// <summary>Výchozí rovina přejezdu Z je maximální výška modelu ve zvoleném UCS
        /// (+ odsazení z nastavení).</summary>
        private void SetDefaultZClear()
        {
            try
            {
                // Without a model box the current clearance value stays.
                var box = _ucsService.GetModelBox(_project.Ucs);
                if (box == null) return;
                // Example: box Max.Z 42.3 with offset 10 gives Ceiling(52.3) = 53. An offset of 10
                // is used while the settings are not loaded.
                double z = Math.Ceiling(box.Max.Z + (_settings?.Defaults.ZClearOffset ?? 10));
                // Clamped to ±10000. Setting the value fires its ValueChanged handler, which
                // stores ZClear in the project and invalidates collisions.
                _numZClear.Value = Math.Max(_numZClear.Minimum, Math.Min(_numZClear.Maximum, (decimal)z));
            }
            catch (Exception ex) { Log.Error("Zjištění obálky modelu selhalo", ex); }
        }

        // =========================================================
        // Výběr bodů
        // =========================================================

        private void TogglePicking(PickPurpose purpose)
        {
            // A click on any picking button while a session runs stops that session, whichever
            // button started it, instead of starting a new one.
            if (_pickService.IsActive) { _pickService.Stop(); return; }
            try
            {
                _purpose = purpose;
                _previewService.Clear();
                // The Preset top is picked as a whole face. Every other purpose picks a point on a
                // face.
                _pickService.Start(purpose == PickPurpose.PresetTop ? Lormefen.PickMode.Face : Lormefen.PickMode.PointOnFace);
                (purpose == PickPurpose.EditPoints ? _btnEdit : purpose == PickPurpose.PresetPlane ? _btnPlane : _btnAdd).Text =
                    purpose == PickPurpose.EditPoints ? "Ukončit úpravy" : "Ukončit výběr";
                if (purpose == PickPurpose.EditPoints)
                    Log.Info("Úprava bodů: kliknutím na kuličku vyberte bod, kliknutím na plochu (nebo tahem kuličky) ho přesuňte.");
            }
            catch (Exception ex) { Log.Error("Spuštění výběru selhalo", ex); }
            // The preview is redrawn even if starting failed.
            UpdatePreview();
        }

        private void OnPointPicked(Lormefen.PickedPoint p)
        {
            // Plane and edit picks are handed off. What remains adds a new measuring point.
            if (_purpose == PickPurpose.PresetPlane)
            {
                OnPresetPlanePicked(p);
                return;
            }
            if (_purpose == PickPurpose.EditPoints) { OnEditPicked(p); return; }
            // Picks arrive in model coordinates and are stored in UCS-local coordinates with a
            // unit normal. The tolerance follows the face colour.
            var mp = new Model.MeasPoint
            {
                Position = _project.Ucs.ToLocalPoint(p.Point),
                Normal = _project.Ucs.ToLocalVector(p.Normal).Normalized(),
                FaceColor = p.FaceColor,
                ToleranceLabel = _settings.ToleranceForColor(p.FaceColor)
            };
            _project.Points.Add(mp);
            // Points are renumbered after each addition, and only the new point is checked for
            // collisions.
            _project.Renumber();
            CheckCollisions(new[] { mp });
        }

        private void CheckCollisions(IList<Model.MeasPoint> points)
        {
            // A failed check is logged, but the grid is still refreshed. ResetBindings raises a
            // Reset, which redraws the preview and restores the selection.
            try { _distanceService.CheckPoints(_project, points, _settings.Defaults.SafetyDistance); }
            catch (Exception ex) { Log.Error("Kontrola kolizí selhala", ex); }
            _project.Points.ResetBindings();
        }

        private void OnPickingEnded()
        {
            UpdateModeUi();
            // The redraw is queued so it runs after the picking-ended event has returned.
            BeginInvoke(new Action(UpdatePreview));
        }

        private void RemoveSelected()
        {
            var points = SelectedPoints();
            // Does nothing when no row is selected. The remaining points are renumbered
            // afterwards.
            if (points.Length == 0) return;
            foreach (var p in points) _project.Points.Remove(p);
            _project.Renumber();
        }

        private void FlipSelected()
        {
            foreach (var p in SelectedPoints())
            {
                // Flipping changes the approach direction, so the old result no longer applies and
                // is set to Unknown. No new check runs here; ExportXml rechecks every point.
                p.Normal = -p.Normal;
                p.Collision = Model.CollisionResult.Unknown;
            }
            _project.Points.ResetBindings();
        }

        /// <summary>
        /// Rows that are not bound to a point are skipped, so the result is an empty array when
        /// nothing usable is selected.
        /// </summary>
        private Model.MeasPoint[] SelectedPoints() =>
            _grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem as Model.MeasPoint)
                .Where(p => p != null).ToArray();

        // =========================================================
        // Typ měření
        // =========================================================

        private void OnTypeChanged()
        {
            if (_updating) return;
            // Index 1 means Preset, anything else Measure. Choosing the current type again does
            // nothing.
            var type = _cbType.SelectedIndex == 1 ? Model.MeasType.Preset : Model.MeasType.Measure;
            if (type == _project.Type) return;
            // Confirmation is asked only when points exist. Declining restores the combo under
            // _updating so that this handler does not run again.
            if (_project.Points.Count > 0 && MessageBox.Show(this,
                "Změna typu měření smaže všechny body. Pokračovat?", "Typ měření",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                _updating = true;
                _cbType.SelectedIndex = _project.Type == Model.MeasType.Preset ? 1 : 0;
                _updating = false;
                return;
            }
            // Picking stops before the points are cleared. A saved project of the new type is then
            // looked up.
            _pickService.Stop();
            _project.Clear();
            _project.Type = type;
            Log.Info("Typ měření: " + type);
            UpdateModeUi();
            UpdatePreview();
            TryLoadProject(type);       // rozpracovaný export téhož typu z téhož dílu se obnoví
        }

        /// <summary>Popisky tlačítek a viditelnost sloupců podle typu měření</summary>
        private void UpdateModeUi()
        {
            // Preset shows the feature column and the plane button and hides tolerance and colour.
            // All captions changed by TogglePicking are reset.
            bool preset = _project.Type == Model.MeasType.Preset;
            _btnAdd.Text = preset ? "Horní plocha" : "Přidat body";
            _btnPlane.Text = "Bod roviny Z";
            _btnEdit.Text = "Upravit body";
            _btnPlane.Visible = preset;
            _colFeature.Visible = preset;
            _colTolerance.Visible = !preset;
            _colColor.Visible = !preset;
        }

        // =========================================================
        // Preset
        // =========================================================

        private void OnFacePicked(Lormefen.PickedFace face)
        {
            // Stopping is queued so it runs after this callback returns, which limits a session to
            // one accepted face.
            BeginInvoke(new Action(() => { _pickService.Stop(); }));
            var box = face.ModelBox.ToLocal(_project.Ucs);
            Log.Info($"Preset – horní plocha v UCS {_project.Ucs.Name}: {box}");
            // A flat, horizontal face has almost no Z extent in the UCS. Example: Z from 20.000 to
            // 20.015 gives 0.015 > 0.01, so the face is rejected.
            if (!face.IsPlanar || box.Max.Z - box.Min.Z > 0.01)
            {
                Info($"Vybraná plocha není rovinná a vodorovná v UCS {_project.Ucs.Name} " +
                    $"(rozsah Z {box.Min.Z:0.###} … {box.Max.Z:0.###}).",
                    MessageBoxIcon.Warning, "Preset");
                return;
            }
            try
            {
                // Errors that SetPresetTop raises as InvalidOperationException are shown to the
                // user as warnings.
                _project.SetPresetTop(box, _settings.Defaults.PresetEdgeOffset, _settings.Defaults.PresetDepth);
                // Only points outside the plane feature are checked here; plane points are checked
                // when they are picked.
                CheckCollisions(_project.Points.Where(pt => pt.Feature != Model.PresetGenerator.PlaneLabel).ToList());
                CheckPlaneInsideTop();
            }
            catch (InvalidOperationException ex) { Info(ex.Message, MessageBoxIcon.Warning, "Preset"); }
        }

        /// <summary>Bod roviny Z – z vybraného bodu se zrcadlením podle os UCS vytvoří body roviny Z.</summary>
        private void OnPresetPlanePicked(Lormefen.PickedPoint p)
        {
            // Stop is queued as for the top face. The picked point and normal are converted to UCS
            // coordinates before mirroring.
            BeginInvoke(new Action(() => { _pickService.Stop(); }));
            var position = _project.Ucs.ToLocalPoint(p.Point);
            var normal = _project.Ucs.ToLocalVector(p.Normal).Normalized();
            _project.SetPresetPlane(Model.PresetGenerator.MirrorPlanePoints(position, normal));
            // Only the plane points are rechecked, because the top-face points are unaffected.
            CheckCollisions(_project.Points
                .Where(pt => pt.Feature == Model.PresetGenerator.PlaneLabel).ToList());
            Log.Info($"Preset – bod roviny Z: {position}, normála {normal}");
            CheckPlaneInsideTop();
        }

        /// <summary>Varuje, když body roviny Z leží mimo horní plochu.</summary>
        private void CheckPlaneInsideTop()
        {
            var top = _project.PresetTop;
            // Without a top face there is nothing to compare. The bounds are inclusive: with top X
            // 0 to 100, a point at X 100 is inside and one at X 101 is reported.
            if (top == null) return;
            var outside = _project.Points.Where(pt => pt.Feature == Model.PresetGenerator.PlaneLabel)
                .Where(pt => pt.X < top.Min.X || pt.X > top.Max.X || pt.Y < top.Min.Y || pt.Y > top.Max.Y)
                .Select(pt => pt.Name).ToList();
            if (outside.Count > 0)
                Info("Body roviny Z " + string.Join(", ", outside) +
                    " leží mimo horní plochu " +
                    $"(X {top.Min.X:0.###} … {top.Max.X:0.###}, Y {top.Min.Y:0.###} … {top.Max.Y:0.###}). " +
                    "Zrcadlení probíhá podle os UCS – zkontrolujte UCS nebo body přesuňte (Upravit body).",
                    MessageBoxIcon.Warning, "Preset");
        }

        /// <summary>Přegeneruje přímky Presetu podle aktuálního nastavení.</summary>
        private void TryRegeneratePresetLines()
        {
            // An InvalidOperationException from regeneration is shown as a warning and leaves the
            // points as they were.
            try { _project.RegeneratePresetLines(_settings.Defaults.PresetEdgeOffset, _settings.Defaults.PresetDepth); }
            catch (InvalidOperationException ex) { Info(ex.Message, MessageBoxIcon.Warning, "Preset"); }
        }

        // =========================================================
        // Úprava bodů
        // =========================================================

        private void OnMouseEvent(string kind, int x, int y, string entity)
        {
            // Active only while editing points. A press records the ball under the cursor and the
            // press position.
            if (_purpose != PickPurpose.EditPoints || !_pickService.IsActive) return;
            if (kind == "Pressed") { _pressHit = HitTestBall(x, y); _pressX = x; _pressY = y; _dragged = false; return; }
            // A drag is flagged once the Manhattan distance exceeds 4 px; moving 3 right and 2
            // down gives 5, which counts as a drag.
            if (kind == "Dragged") { if (Math.Abs(x - _pressX) + Math.Abs(y - _pressY) > 4) _dragged = true; return; }
            // A release over empty space selects the ball under the cursor, if there is one. Other
            // event kinds are ignored.
            if (kind != "NoEntity") return;
            var hit = HitTestBall(x, y);
            if (hit != null) SelectPoint(hit);
        }

        private void OnEditPicked(Lormefen.PickedPoint p)
        {
            // A press on a ball without dragging only selects that point. Dragging from a ball
            // moves its point to the picked surface. A press away from any ball moves the
            // currently selected point. _pressHit is cleared so the next pick does not reuse it.
            var hit = _pressHit; var dragged = _dragged;
            _pressHit = null;
            if (hit != null && !dragged) { SelectPoint(hit); return; }
            var target = hit ?? _project.Selected;
            if (target == null) { Log.Info("Úprava bodů: nejdřív vyberte bod kliknutím na kuličku nebo na řádek tabulky."); return; }
            MovePoint(target, p);
        }

        private Model.MeasPoint HitTestBall(int x, int y)
        {
            Model.MeasPoint best = null;
            double bestDist = double.MaxValue;
            foreach (var p in _project.Points)
            {
                // Each ball centre is taken from the point's path in UCS coordinates and converted
                // to model coordinates before projecting to the screen.
                var center = _project.Ucs.ToModelPoint(_project.GetPath(p).BallCenter);
                // A ball centre that cannot be projected to the screen is skipped.
                if (!_viewService.TryWorldToScreen(center, out double cx, out double cy)) continue;
                // The hit radius is the larger of 8 px and the projected probe radius along each
                // UCS axis, so a large ball can be hit anywhere on its disc. Example: a radius
                // projecting to 12 px accepts a click 10 px from the centre.
                double tol = 8;
                foreach (var axis in new[] { _project.Ucs.XAxis, _project.Ucs.YAxis, _project.Ucs.ZAxis })
                {
                    if (_viewService.TryWorldToScreen(center + axis * _project.ProbeRadius, out double ex, out double ey))
                        tol = Math.Max(tol, Math.Sqrt((ex - cx) * (ex - cx) + (ey - cy) * (ey - cy)));
                }
                double d = Math.Sqrt((cx - x) * (cx - x) + (cy - y) * (cy - y));
                // Among the balls within their radius, the nearest centre wins. The result is null
                // when none is hit.
                if (d <= tol && d < bestDist) { bestDist = d; best = p; }
            }
            return best;
        }

        private void SelectPoint(Model.MeasPoint p)
        {
            // The grid selection follows the new point, and the preview is redrawn.
            _project.Selected = p;
            Log.Info("Úprava bodů: vybrán bod " + p.Name);
            RestoreGridSelection();
            UpdatePreview();
        }

        private void MovePoint(Model.MeasPoint target, Lormefen.PickedPoint picked)
        {
            // The new position and normal are converted to UCS coordinates, as when a point is
            // added.
            var position = _project.Ucs.ToLocalPoint(picked.Point);
            var normal = _project.Ucs.ToLocalVector(picked.Normal).Normalized();

            List<Model.MeasPoint> changed;
            if (target.Feature != null)            // body Presetu se smí posouvat jen po své ploše
            {
                // Preset points must keep their orientation: the new normal must be within about
                // 8.1° of the old one (a dot product of 0.99). Otherwise a message appears and
                // nothing changes.
                if (target.Normal.Dot(normal) < 0.99)
                {
                    string where = target.Feature == Model.PresetGenerator.PlaneLabel ? "horní ploše" : "jeho stěně";
                    Info($"Bod {target.Name} ({target.Feature}) lze přesunout jen po {where}.", MessageBoxIcon.Information, "Úprava bodů");
                    return;
                }
                target.Position = position; target.Normal = normal;
                changed = new List<Model.MeasPoint> { target };
                // A moved plane point is checked against the top face bounds again.
                if (target.Feature == Model.PresetGenerator.PlaneLabel) CheckPlaneInsideTop();
            }
            else                                   // tolerance se převezme z nové plochy, jen pokud odpovídala barvě původní plochy
            {
                // The tolerance follows the new face only if the current label equals what the old
                // colour gives. A label chosen by hand in the grid stays.
                bool keepTolerance = target.ToleranceLabel == _settings.ToleranceForColor(target.FaceColor);
                target.Position = position; target.Normal = normal;
                if (keepTolerance) target.ToleranceLabel = _settings.ToleranceForColor(picked.FaceColor);
                target.FaceColor = picked.FaceColor;
                changed = new List<Model.MeasPoint> { target };
            }
            // The point now lies on a picked face, so its off-surface flag is cleared. Only this
            // point is rechecked.
            target.OffSurface = false;               // bod byl posunut na plochu
            Log.Info($"Úprava bodů: bod {target.Name} přesunut na {position}");
            CheckCollisions(changed);
        }

        private void RestoreGridSelection()
        {
            // Drops the selection if that point was removed. The guard flag keeps the
            // SelectionChanged handler from acting on the rebuilt selection.
            if (_project.Selected != null && !_project.Points.Contains(_project.Selected)) _project.Selected = null;
            _restoringSelection = true;
            try
            {
                _grid.ClearSelection();
                if (_project.Selected == null) return;
                foreach (DataGridViewRow row in _grid.Rows)
                {
                    if (row.DataBoundItem != _project.Selected) continue;
                    row.Selected = true;
                    // The selected row is scrolled into view if it is hidden.
                    if (!row.Displayed) _grid.FirstDisplayedScrollingRowIndex = row.Index;
                    break;
                }
            }
            finally { _restoringSelection = false; }
        }

        // =========================================================
        // Načtení rozpracovaného exportu
        // =========================================================

        /// <summary>Najde soubor projektu uložený k exportu aktivního dílu a načte ho.
        /// type = null → nejnovější soubor projektu z obou typů měření.</summary>
        private void TryLoadProject(Model.MeasType? type)
        {
            string path;
            Export.ProjectFile file;
            try
            {
                // With no type given, both export paths are tried. The existing project file with
                // the newest write time is used.
                var types = type.HasValue
                    ? new[] { type.Value }
                    : new[] { Model.MeasType.Measure, Model.MeasType.Preset };
                var candidates = types.Select(t => XmlPathFor(t, out _))
                    .Select(Export.ProjectFile.PathForXml).Where(File.Exists)
                    .OrderByDescending(File.GetLastWriteTime);
                path = candidates.FirstOrDefault();
            }
            catch (Exception ex) { Log.Info("Soubor projektu nelze hledat: " + ex.Message); return; }
            if (path == null) return;

            // Read failures and processing failures are reported separately, so the user sees
            // which step failed.
            try { file = Export.ProjectFile.Load(path); }
            catch (Exception ex)
            {
                Log.Error("Načtení souboru projektu selhalo: " + path, ex);
                Info("Soubor projektu se nepodařilo načíst:" + Environment.NewLine + path + Environment.NewLine + ex.Message,
                    MessageBoxIcon.Warning, "Načtení projektu");
                return;
            }
            try { LoadProject(file, path); }
            catch (Exception ex)
            {
                Log.Error("Zpracování souboru projektu selhalo: " + path, ex);
                Info("Soubor projektu se nepodařilo zpracovat:" + Environment.NewLine + ex.Message,
                    MessageBoxIcon.Warning, "Načtení projektu");
            }
        }

        private void LoadProject(Export.ProjectFile file, string path)
        {
            // Any picking stops first because the points are about to be replaced.
            _pickService.Stop();
            var notes = new List<string>();

            // UCS – v aktivním dokumentu už nemusí existovat; použij jeho uloženou polohu
            var saved = file.GetUcs();
            // The saved UCS is matched by name. If it is missing, its saved frame is added to the
            // combo as a non-active item.
            var item = _cbUcs.Items.OfType<UcsItem>().FirstOrDefault(i => i.Ucs.Name == saved.Name);
            if (item == null)
            {
                item = new UcsItem(saved, false);
                _cbUcs.Items.Add(item);
                notes.Add($"UCS „{saved.Name}“ v dílu není – použita jeho uložená poloha.");
            }
            else if ((item.Ucs.Origin - saved.Origin).Length > 0.001 ||
                item.Ucs.XAxis.Dot(saved.XAxis) < 1 - 1e-9 || item.Ucs.ZAxis.Dot(saved.ZAxis) < 1 - 1e-9)
            {
                notes.Add($"UCS „{saved.Name}“ se od uložení posunul nebo otočil – body se vztahují k jeho nové poloze.");
            }

            // Suppresses the type, UCS and probe handlers, so setting the type combo neither asks
            // nor clears points. The numeric ValueChanged handlers still run and store their
            // values in the project.
            _updating = true;
            try
            {
                _project.Clear();
                _cbUcs.SelectedItem = item;
                _project.ChangeUcs(item.Ucs);
                _cbType.SelectedIndex = file.Type == Model.MeasType.Preset ? 1 : 0;

                // Dotyk podle souboru (existuje-li)
                var savedProbe = _settings.Probes.FirstOrDefault(p => p.Name == file.Probe?.Name);
                // An unknown probe keeps the probe that is currently selected.
                if (savedProbe != null)
                {
                    _cbProbe.SelectedItem = savedProbe;
                    _project.Probe = savedProbe;
                }
                else
                {
                    notes.Add($"Dotyk „{file.Probe?.Name}“ v databázi není – použit {_project.Probe?.Name}.");
                }

                // Saved values are optional, and they are clamped to the control ranges.
                if (file.Values != null)
                {
                    _numApproach.Value = Clamp(_numApproach, file.Values.ApproachDistance);
                    _numZClear.Value = Clamp(_numZClear, file.Values.ZClear);
                }

                var points = file.GetPoints();
                // Body s tolerancí, která v nastavení není, dostanou toleranci podle barvy
                foreach (var p in points.Where(p => p.Feature == null && _settings.Tolerances.All(t => t.Label != p.ToleranceLabel)))
                {
                    notes.Add($"{p.Name}: tolerance „{p.ToleranceLabel}“ v nastavení není – přiřazena podle barvy.");
                    p.ToleranceLabel = _settings.ToleranceForColor(p.FaceColor);
                }
                _project.Load(file.Type, file.GetPresetTop(), points);
            }
            finally { _updating = false; }
            // Runs after _updating is cleared, so columns and captions match the loaded type.
            UpdateModeUi();

            Log.Info($"Načten projekt {path}: {file.Type}, {_project.Points.Count} bodů, UCS {_project.Ucs.Name}, uloženo {file.Saved}");

            // --- přichycení bodů na plochu a kontrola kolizí ---
            var snapped = new List<Lormefen.SnapResult>();
            try
            {
                Cursor = Cursors.WaitCursor;
                // Snapping failure is logged and noted. Collisions are checked for all points
                // whether or not snapping worked.
                try { snapped = _surfaceService.SnapToSurface(_project, _project.Points.ToList(), SnapTolerance, SnapMaxDistance); }
                catch (Exception ex) { Log.Error("Přichycení bodů na plochy selhalo", ex); notes.Add("Kontrolu polohy bodů na plochách se nepodařilo provést (viz log)."); }
                CheckCollisions(_project.Points.ToList());
            }
            finally { Cursor = Cursors.Default; }

            var movedOnSurface = snapped.Where(s => s.Moved).ToList();
            if (movedOnSurface.Count > 0)
                notes.Add("Přichyceno na plochu: " + string.Join(", ", movedOnSurface.Select(s => s.Point.Name)) +
                    $" (největší posun {movedOnSurface.Max(s => s.Distance):0.###} mm).");
            // The top face is recomputed only when some point actually moved; the && skips the
            // call otherwise.
            if (movedOnSurface.Count > 0 && _project.UpdatePresetTopFromPoints())
            {
                Log.Info($"Preset – horní plocha přepočítána z přichycených bodů: {_project.PresetTop}");
                notes.Add($"Horní plocha (nominál) přepočítána z přichycených bodů: střed " +
                    $"{Model.PresetGenerator.Nominal(_project.PresetTop)}.");
            }
            // Změna normály při přichycení může znamenat, že bod skončil na jiné ploše
            var normalChanged = movedOnSurface.Where(s => s.NormalAngle > SnapNormalWarnAngle).ToList();
            if (normalChanged.Count > 0)
                notes.Add("Změnila se normála (bod mohl skončit na jiné ploše – zkontrolujte): " +
                    string.Join(", ", normalChanged.Select(s => $"{s.Point.Name} {s.NormalAngle:0.#}°")) + ".");
            // Points still flagged off-surface are listed with the advice to move or remove them.
            var offSurface = _project.Points.Where(p => p.OffSurface).ToList();
            if (offSurface.Count > 0)
                notes.Add($"Mimo plochu (nepřichyceno – dál než {SnapMaxDistance} mm nebo nejbližší bod nelze určit, viz log): " +
                    string.Join(", ", offSurface.Select(p => p.Name)) + " – přesuňte je (Upravit body) nebo odeberte.");
            var collisions = _project.Points.Where(p => p.Collision.IsCollision).ToList();
            if (collisions.Count > 0)
                notes.Add("Kolize: " + string.Join(", ", collisions.Select(p => p.Name)) + ".");
            if (_project.Type == Model.MeasType.Preset) CheckPlaneInsideTop();

            UpdatePreview();
            // The summary box appears only when something needs attention. Each note is also
            // logged on one line.
            if (notes.Count > 0)
            {
                Log.Info("Načtení projektu: " + string.Join(" | ", notes));
                Info($"Načten projekt ({_project.Points.Count} bodů):{Environment.NewLine}{path}{Environment.NewLine}{Environment.NewLine}" +
                    string.Join(Environment.NewLine, notes), MessageBoxIcon.Information, "Načtení projektu");
            }
        }

        private void ExportXml()
        {
            bool preset = _project.Type == Model.MeasType.Preset;
            // Preset export needs the top face and exactly four plane points. Both types then need
            // at least one point and a probe.
            if (preset && _project.PresetTop == null)
            { Info("Vyberte horní plochu.", MessageBoxIcon.Warning, "Export XML"); return; }
            if (preset && _project.Points.Count(p => p.Feature == Model.PresetGenerator.PlaneLabel) != 4)
            { Info("Vyberte bod roviny Z.", MessageBoxIcon.Warning, "Export XML"); return; }
            if (_project.Points.Count == 0)
            { Info("Seznam bodů je prázdný.", MessageBoxIcon.Warning, "Export XML"); return; }
            if (_project.Probe == null)
            { Info("Není zvolen dotyk.", MessageBoxIcon.Warning, "Export XML"); return; }

            // Kolize se před exportem ověří znovu (i po ruční úpravě v tabulce)
            try
            {
                Cursor = Cursors.WaitCursor;
                // EndEdit commits any grid edit in progress before every point is rechecked.
                _grid.EndEdit();
                CheckCollisions(_project.Points.ToList());
            }
            finally { Cursor = Cursors.Default; }
            // Collisions and off-surface points block export. Points whose check could not run
            // (Unknown) are only logged.
            var errors = _project.Points.Where(p => p.HasError).ToList();
            if (errors.Count > 0)
            {
                Info("Export zastaven – kolize sondy s modelem nebo bod mimo plochu:" + Environment.NewLine +
                    string.Join(Environment.NewLine, errors.Select(p => p.Name + ": " + p.CollisionText)),
                    MessageBoxIcon.Warning, "Export XML");
                return;
            }
            if (_project.Points.Any(p => p.Collision.Status == Model.CollisionStatus.Unknown))
                Log.Info("Export: některé body se nepodařilo ověřit na kolize (viz log).");

            try
            {
                // The path comes from the active document. An existing file is overwritten only
                // after confirmation, and the t-cmm folder is created if it is missing.
                string path = XmlPathFor(_project.Type, out string eltPath), dir = Path.GetDirectoryName(path);
                if (File.Exists(path) && MessageBox.Show(this, "Soubor již existuje:" + Environment.NewLine + path +
                    Environment.NewLine + Environment.NewLine + "Přepsat?", "Export XML",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                Directory.CreateDirectory(dir);

                var data = new Export.FenviviaExportData
                {
                    PartPath = eltPath, XmlPath = path, Date = DateTime.Now,
                    UcsName = _project.Ucs.Name, Probe = _project.Probe,
                    ApproachDistance = _project.ApproachDistance, ZClear = _project.ZClear,
                    Feed = _settings.Defaults.Feed, Points = _project.Points.ToList(),
                    Tolerances = _settings.Tolerances
                };
                if (preset)
                {
                    // Preset export also carries the nominal of the top face and the plane and
                    // line features.
                    data.Nominal = Model.PresetGenerator.Nominal(_project.PresetTop);
                    data.Features = BuildPresetFeatures();
                    Export.FenviviaWriter.WritePreset(data, path);
                }
                else Export.FenviviaWriter.WriteMeasure(data, path);

                Log.Info($"Export {(preset ? "Presetu" : "Kontroly")}: {data.Points.Count} bodů, UCS {data.UcsName}, dotyk {data.Probe.Name} → {path}");

                // Soubor projektu vedle XML pro pozdější načtení
                var projectPath = Export.ProjectFile.PathForXml(path);
                string saved;
                try
                {
                    Export.ProjectFile.FromProject(_project, eltPath).Save(projectPath);
                    Log.Info("Projekt uložen: " + projectPath);
                    saved = "Projekt uložen:" + Environment.NewLine + projectPath;
                }
                catch (Exception ex) { Log.Error("Uložení souboru projektu selhalo", ex); saved = "Soubor projektu se nepodařilo uložit: " + ex.Message; }

                Info($"Exportováno {data.Points.Count} bodů:{Environment.NewLine}{path}{Environment.NewLine}{Environment.NewLine}{saved}",
                    MessageBoxIcon.Information, "Export XML");
            }
            catch (Exception ex)
            {
                Log.Error("Export XML selhal", ex);
                Info("Export se nezdařil:" + Environment.NewLine + ex.Message, MessageBoxIcon.Error, "Export XML");
            }
        }

        private List<Export.FenviviaFeature> BuildPresetFeatures()
        {
            // One plane feature, N0001, holds every plane point. Four line features follow,
            // numbered by D4 padding (i = 3 gives L0003). Only the first line has UseForC set. A
            // label with no points gets an empty list.
            var features = new List<Export.FenviviaFeature>
            {
                new Export.FenviviaFeature
                {
                    Kind = Export.FenviviaFeatureKind.Plane, Label = Model.PresetGenerator.PlaneLabel, FeatureId = "N0001",
                    Points = _project.Points.Where(p => p.Feature == Model.PresetGenerator.PlaneLabel).ToList()
                }
            };
            for (int i = 1; i <= 4; i++)
            {
                var label = Model.PresetGenerator.LineLabel(i);
                features.Add(new Export.FenviviaFeature
                {
                    Kind = Export.FenviviaFeatureKind.Line, Label = label, FeatureId = "L" + i.ToString("D4"),
                    UseForC = i == 1,
                    Points = _project.Points.Where(p => p.Feature == label).ToList()
                });
            }
            return features;
        }

        /// <summary>Cesta XML exportu: složka t-cmm vedle dílu, název dílu + _Measure_Q.xml / _Preset_P.xml</summary>
        private string XmlPathFor(Model.MeasType type, out string eltPath)
        {
            // Example: dir\part.elt gives dir\t-cmm\part_Preset_P.xml for Preset and
            // dir\t-cmm\part_Measure_Q.xml otherwise. This throws when the document has no path.
            eltPath = ResolveEltPath(_session.GetActiveDocument());
            var dir = Path.Combine(Path.GetDirectoryName(eltPath), "t-cmm");
            var name = Path.GetFileNameWithoutExtension(eltPath) + (type == Model.MeasType.Preset ? "_Preset_P.xml" : "_Measure_Q.xml");
            return Path.Combine(dir, name);
        }

        /// <summary>Lormefen Path je leckdy složka (bez přípony „.elt“) s celým názvem v Title</summary>
        private static string ResolveEltPath(Lormefen.DocumentInfo doc)
        {
            // A missing document or blank path raises InvalidOperationException, which the callers
            // catch.
            if (doc == null || string.IsNullOrWhiteSpace(doc.Path))
                throw new InvalidOperationException("Aktivní dokument nemá cestu (není uložen?).");
            var path = doc.Path.Trim();
            // A path without the .elt extension is treated as a folder and combined with the
            // title, adding .elt when missing. Example: Path dir\part with Title part gives
            // dir\part\part.elt.
            if (!string.Equals(Path.GetExtension(path), ".elt", StringComparison.OrdinalIgnoreCase))
            {
                var name = doc.Title ?? "";
                if (!name.EndsWith(".elt", StringComparison.OrdinalIgnoreCase)) name += ".elt";
                path = Path.Combine(path, name);
            }
            Log.Info("Dokument: Path=\"" + doc.Path + "\" Title=\"" + doc.Title + "\" → " + path);
            return path;
        }

        private void Info(string text, MessageBoxIcon icon, string caption = "Export XML")
        {
            // The message box is owned by the form, and the caption defaults to the export title.
            MessageBox.Show(this, text, caption, MessageBoxButtons.OK, icon);
        }

        private void UpdatePreview()
        {
            // Suppressed while _updating is set; callers redraw once the guarded block ends.
            if (!_updating) _previewService.Update(_project);
        }

        private void RefreshDocumentInfo()
        {
            try
            {
                var doc = _session.GetActiveDocument();
                // Shows the version together with the document type and path, or notes that no
                // document is active.
                _lblInfo.Text = doc == null ? "Lormefen " + _session.Version + " – žádný aktivní dokument"
                    : "Lormefen " + _session.Version + " | " + doc.Type + " | " + doc.Path;
            }
            catch (Exception ex)
            {
                Log.Error("Čtení aktivního dokumentu selhalo", ex);
                // On failure, the label points to the log file instead.
                _lblInfo.Text = "Chyba při čtení aktivního dokumentu – viz " + Log.FilePath;
            }

            // The settings message is appended on every refresh, whatever the document state.
            _lblInfo.Text += Environment.NewLine + _settingsMessage;
        }

        // =========================================================
        // UI helpery
        // =========================================================

        private DataGridViewTextBoxColumn AddColumn(string property, string header, string format)
        {
            // Columns are bound by property name and are read-only. The format string applies only
            // when one is given.
            var c = new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, ReadOnly = true };
            if (format != null) c.DefaultCellStyle.Format = format;
            _grid.Columns.Add(c);
            return c;
        }

        private static void AddRow(TableLayoutPanel tbl, int row, string label1, Control c1, string label2, Control c2)
        {
            // Places a label and control pair in columns 0–1 and another in columns 2–3 of the
            // given row.
            tbl.Controls.Add(new Label { Text = label1, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            tbl.Controls.Add(c1, 1, row);
            tbl.Controls.Add(new Label { Text = label2, AutoSize = true, Anchor = AnchorStyles.Left }, 2, row);
            tbl.Controls.Add(c2, 3, row);
        }

        private static ComboBox NewCombo(params string[] items)
        {
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            cb.Items.AddRange(items);
            // The first item is selected before any handler is attached, so no change event fires.
            cb.SelectedIndex = 0;
            return cb;
        }

        private static NumericUpDown NewNumber(decimal min, decimal max, int decimals) =>
            new NumericUpDown { Dock = DockStyle.Fill, Minimum = min, Maximum = max, DecimalPlaces = decimals };

        /// <summary>
        /// Converts to decimal and clamps to the control range; for example, 12000 on the clearance
        /// control becomes 10000.
        /// </summary>
        private static decimal Clamp(NumericUpDown n, double v) =>
            Math.Max(n.Minimum, Math.Min(n.Maximum, (decimal)v));

    }
}
