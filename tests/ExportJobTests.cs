using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MeasPoints.Model;
using MeasPoints.UI;
using Xunit;

namespace MeasPoints.Tests
{
    /// <summary>Jobs 9–11: preset, export beside the part, and the saved project loaded again.</summary>
    public class ExportJobTests : StandInTest
    {
        /// <summary>
        /// Export and project files are expected in a t-cmm subfolder of the part's folder, for
        /// example blok_Measure_Q.xml with blok_Measure_Q.mpx next to it.
        /// </summary>
        private string Xml(string name) => Path.Combine(PartFolder, "t-cmm", name);

        /// <summary>Preset in the UCS at the plate's top centre: top face, then a Z-plane point.</summary>
        private void MakePreset()
        {
            // Index 1 of the UCS list is the plate-centre UCS and index 1 of the type list is the
            // preset. The top pick at (20, 40, 20) lies on the plate's top at Z 20, and (70, 50,
            // 20) is the Z-plane point on the same face.
            Field<ComboBox>(Dialog, "_cbUcs").SelectedIndex = 1;
            Field<ComboBox>(Dialog, "_cbType").SelectedIndex = 1;
            Pump();
            Click("Horní plocha");
            ClickAt(20, 40, 20);
            Click("Bod roviny Z");
            ClickAt(70, 50, 20);
        }

        [Fact]
        public void PresetMakesLinePointsMirroredPlanePointsAndRegeneratesOnSettingsChange()
        {
            OpenDialog();
            AddPoints((20, 40, 20));
            // The point already added makes the preset ask before it deletes all points, which is
            // the "smaže všechny body" question. Yes is queued so that the preset replaces the
            // point.
            Answers.Enqueue(DialogResult.Yes);
            MakePreset();
            Assert.Contains(Messages, m => m.Contains("smaže všechny body"));
            // Picking the Z-plane point ends the pick tool. 16 points follow: four mirrored plane
            // points come first, each at ±20 in X and Y, since (70, 50) minus the plate centre
            // (50, 30) gives (20, 20). The line points start at index 4.
            Assert.Null(Cad.Document.PickTool);
            Assert.Equal(16, Project.Points.Count);
            MeasPoint[] plane = Project.Points.Take(4).ToArray();
            Assert.All(plane, p => Assert.Equal("Rovina Z", p.Feature));
            Assert.All(plane, p => { Near(20, Math.Abs(p.X)); Near(20, Math.Abs(p.Y)); });
            MeasPoint line1 = Project.Points[4];
            Assert.Equal("Line 1", line1.Feature);
            Assert.Equal(new Vec3(-48, -30, -2), line1.Position);      // top in the UCS: ±50 × ±30, edge offset 2, depth 2
            Assert.Equal(new Vec3(0, -1, 0), line1.Normal);

            OnDialog<SettingsForm>(dlg =>
            {
                Field<TextBox>(dlg, "_txtFolder").Text = NewFolder();
                Field<NumericUpDown>(dlg, "_numPresetOffset").Value = 5;
                ButtonOf(dlg, "Uložit").PerformClick();
            });
            Click("Nastavení…");
            Assert.Equal(new Vec3(-45, -30, -2), Project.Points[4].Position);
            Assert.Equal(16, Project.Points.Count);

            // Switching the UCS clears every point and tells the user why.
            Messages.Clear();
            Field<ComboBox>(Dialog, "_cbUcs").SelectedIndex = 0;
            Pump();
            Assert.Empty(Project.Points);
            Assert.Contains(Messages, m => m.Contains("Po změně UCS"));

            Click("Horní plocha");                 // a top in the other UCS, all its points removed: a UCS change drops the top too
            ClickAt(20, 40, 20);
            var grid = Field<DataGridView>(Dialog, "_grid");
            grid.SelectAll();
            Click("Odebrat bod");
            Field<ComboBox>(Dialog, "_cbUcs").SelectedIndex = 1;
            Pump();
            // Saving the settings again must not bring the preset back: its top went with the UCS
            // change, so there are still no points and no preset top.
            OnDialog<SettingsForm>(dlg => ButtonOf(dlg, "Uložit").PerformClick());
            Click("Nastavení…");
            Assert.Empty(Project.Points);
            Assert.Null(Project.PresetTop);
        }

        [Fact]
        public void TopFaceThatIsNotLevelAndPresetPointOffItsWallAreRefused()
        {
            OpenDialog();
            Field<ComboBox>(Dialog, "_cbType").SelectedIndex = 1;
            Cad.View.ViewIndex = 1;                // from the front: the plate's −Y side
            Click("Horní plocha");
            // (30, 0, 10) lies on the plate's front side, a vertical face, so it is refused as a
            // top and no point is added.
            ClickAt(30, 0, 10);
            Assert.Contains(Messages, m => m.Contains("není rovinná a vodorovná"));
            Assert.Empty(Project.Points);

            Cad.View.ViewIndex = 0;
            MakePreset();
            Messages.Clear();
            Click("Upravit body");
            MeasPoint line1 = Project.Points[4];
            ClickAt(2, -2, 18);                    // its ball, in front of the plate's front edge
            Assert.Same(line1, Project.Selected);
            ClickAt(50, 30, 20);                   // the top face is not its wall
            Assert.Contains(Messages, m => m.Contains("lze přesunout jen po jeho stěně"));
            Assert.Equal(new Vec3(-48, -30, -2), line1.Position);
        }

        [Fact]
        public void ExportWritesXmlAndProjectBesideThePartAsksBeforeOverwritingAndRefusesCollisions()
        {
            OpenDialog();
            AddPoints((20, 40, 20), (30, 10, 20));
            // Two points export to blok_Measure_Q.xml. The header holds the full part path, and
            // the project file is written beside it with the .mpx extension.
            Click("Export XML");
            string xml = Xml("blok_Measure_Q.xml");
            Assert.Contains(Messages, m => m.StartsWith("Exportováno 2 bodů") && m.Contains(xml));
            XDocument doc = XDocument.Load(xml);
            Assert.Equal(2, doc.Descendants("Points").Single().Elements("Point").Count());
            Assert.Equal(Path.Combine(PartFolder, "blok.elt"), (string)doc.Descendants("Header").Single().Attribute("partName"));
            Assert.True(File.Exists(Path.ChangeExtension(xml, ".mpx")));

            // The point at X 59.7 is reported as a collision (P3: KOLIZE), so the whole export
            // stops and the file from the previous export keeps its two points.
            AddPoints((59.7, 30, 20));
            Messages.Clear();
            Click("Export XML");
            Assert.Contains(Messages, m => m.StartsWith("Export zastaven") && m.Contains("P3: KOLIZE"));
            Assert.Equal(2, XDocument.Load(xml).Descendants("Points").Single().Elements("Point").Count());

            // With P3 removed and P1's tolerance changed, answering No to the overwrite question
            // keeps the old file, whose tolerance labels are both still 0.01.
            Field<DataGridView>(Dialog, "_grid").ClearSelection();
            Field<DataGridView>(Dialog, "_grid").Rows[2].Selected = true;
            Click("Odebrat bod");
            Project.Points[0].ToleranceLabel = "0.02";
            Messages.Clear();
            Answers.Enqueue(DialogResult.No);
            Click("Export XML");
            Assert.Contains(Messages, m => m.StartsWith("Soubor již existuje"));
            Assert.DoesNotContain(Messages, m => m.StartsWith("Exportováno"));
            Assert.Equal(new[] { "0.01", "0.01" }, XDocument.Load(xml).Descendants("toleranceLabelRef").Select(t => t.Value));

            Project.Points[0].ToleranceLabel = "";       // refused by the writer: the file written before stays whole
            Messages.Clear();
            Click("Export XML");
            Assert.Contains(Messages, m => m.StartsWith("Export se nezdařil") && m.Contains("P1 nemá toleranci"));
            Assert.Equal(new[] { "0.01", "0.01" }, XDocument.Load(xml).Descendants("toleranceLabelRef").Select(t => t.Value));
        }

        [Fact]
        public void PresetExportIsRefusedWithoutPlanePointThenWritesPlaneAndLines()
        {
            OpenDialog();
            Field<ComboBox>(Dialog, "_cbUcs").SelectedIndex = 1;
            Field<ComboBox>(Dialog, "_cbType").SelectedIndex = 1;
            Click("Horní plocha");
            ClickAt(20, 40, 20);
            // A preset export needs the Z-plane point first, and without it only the prompt
            // message is expected.
            Click("Export XML");
            Assert.Contains("Vyberte bod roviny Z.", Messages);

            Click("Bod roviny Z");
            ClickAt(70, 50, 20);
            Click("Export XML");
            // The preset file holds the plane, then four lines, and NominalZ 0.0000 in the
            // plate-centre UCS, whose origin lies on the top face.
            XDocument doc = XDocument.Load(Xml("blok_Preset_P.xml"));
            Assert.Equal(new[] { "Plane", "Line", "Line", "Line", "Line" }, doc.Descendants("Features").Single().Elements().Select(e => e.Name.LocalName));
            Assert.Equal("Střed desky", (string)doc.Descendants("UCS").Single().Attribute("name"));
            Assert.Equal("0.0000", (string)doc.Descendants("step").Single().Attribute("NominalZ"));

            var grid = Field<DataGridView>(Dialog, "_grid");     // line 2 removed: refused, the file written before stays whole
            grid.ClearSelection();
            foreach (DataGridViewRow row in grid.Rows) row.Selected = ((MeasPoint)row.DataBoundItem).Feature == "Line 2";
            Click("Odebrat bod");
            Messages.Clear();
            Click("Export XML");
            Assert.Contains(Messages, m => m.StartsWith("Export se nezdařil") && m.Contains("Line 2"));
            Assert.Equal(5, XDocument.Load(Xml("blok_Preset_P.xml")).Descendants("Features").Single().Elements().Count());
        }

        [Fact]
        public void SavedProjectIsLoadedOnStartAndOnTypeSwitchWithPointsSnappedToFaces()
        {
            OpenDialog();
            // After one point is exported the dialog is closed, so that opening it again has to
            // load the saved project.
            AddPoints((20, 40, 20));
            Click("Export XML");
            CloseDialog();

            // the measure project's point ends 1 mm above its face, as after a change of the part
            string mpx = Xml("blok_Measure_Q.mpx");
            XDocument project = XDocument.Load(mpx);
            project.Descendants("Point").Single().SetAttributeValue("z", 21);
            project.Save(mpx);

            // Reopening loads the edited .mpx and moves the point from Z 21 back onto its face at
            // Z 20, and the user is told it was snapped.
            Messages.Clear();
            OpenDialog();
            Pump();
            MeasPoint p = Project.Points.Single();
            Assert.Equal(20, p.Z, 6);
            Assert.False(p.OffSurface);
            Assert.Contains(Messages, m => m.Contains("Přichyceno na plochu: P1"));

            // The preset export writes its own blok_Preset_P project. Each type switch then loads
            // that type's saved project: first the single measure point, then the 16 preset points
            // with the plate-centre UCS.
            MakePreset();
            Click("Export XML");
            Field<ComboBox>(Dialog, "_cbType").SelectedIndex = 0;     // back to measure: its project is loaded again
            Pump();
            Assert.Equal(MeasType.Measure, Project.Type);
            Assert.Single(Project.Points);
            Field<ComboBox>(Dialog, "_cbType").SelectedIndex = 1;
            Pump();
            Assert.Equal(16, Project.Points.Count);
            Assert.Equal("Střed desky", Project.Ucs.Name);
        }
    }
}
