/*
 * End-to-end checks of picking, checking, previewing and editing measuring points, using the
 * dialog and the view of the CAD host that the base class starts. Each test opens the dialog and
 * adds points by clicking model coordinates on the example part. It then checks the project's
 * points (read by reflection), the figures pushed to the preview and the dialog's controls.
 * Flipping a normal or changing the approach distance puts a point's collision status back to
 * Unknown.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lormefen;
using MeasPoints.Model;
using MeasPoints.Settings;
using Xunit;
using DalviRa = interop.DalviRa;

namespace MeasPoints.Tests
{
    /// <summary>Jobs 3–8: measuring points picked on the example part's faces, checked, previewed and edited.</summary>
    public class PickJobTests : StandInTest
    {
        /// <summary>
        /// The colour as a Win32 value, the form in which the preview figures carry it.
        /// </summary>
        private static readonly int Red = ColorTranslator.ToWin32(Color.Red);

        [Fact]
        public void PickedPointsTakePositionNormalFaceColourAndToleranceByColour()
        {
            // Local and shared settings are written to a new shared folder before the dialog
            // opens, so the added #2060C0 rule applies. Red has no rule and gets the 0.01 label.
            string shared = NewFolder();
            SharedSettings settings = SharedSettings.CreateDefault();
            settings.ColorTolerances.Add(new ColorTolerance { Color = "#2060C0", Tolerance = "0.05" });
            var local = new LocalSettings { SharedFolder = shared };
            AppSettings.SaveLocal(local);
            AppSettings.SaveShared(local, settings);
            OpenDialog();

            Click("Přidat body");
            Assert.NotNull(Cad.Document.PickTool);
            ClickAt(20, 40, 20);      // red top of the plate
            ClickAt(70, 30, 35);      // blue top of the boss
            Cad.EndPickTool();        // Esc in the view
            Pump();

            // Ending the pick tool removes it from the document and puts back the button's label.
            Assert.Null(Cad.Document.PickTool);
            Assert.Equal("Přidat body", ButtonOf(Dialog, "Přidat body").Text);
            MeasPoint[] p = Project.Points.ToArray();
            Assert.Equal(new[] { "P1", "P2" }, p.Select(x => x.Name));
            // X and Y go through screen pixels, so they are only checked within 0.2. Z comes from
            // the face and must match to 6 places.
            Near(20, p[0].X); Near(40, p[0].Y); Assert.Equal(20, p[0].Z, 6);
            Assert.Equal(35, p[1].Z, 6);
            Assert.All(p, x => Assert.Equal(new Vec3(0, 0, 1), x.Normal));
            Assert.Equal("#FF0000", SharedSettings.ToHex(p[0].FaceColor));
            Assert.Equal("#2060C0", SharedSettings.ToHex(p[1].FaceColor));
            Assert.Equal(new[] { "0.01", "0.05" }, p.Select(x => x.ToleranceLabel));
        }

        [Fact]
        public void CollisionsAndNearPassesAreFlagged()
        {
            OpenDialog();
            // The three points are, in order, colliding, near and free. The status sets the text,
            // the error flag and the ball colour.
            AddPoints((59.7, 30, 20), (57.6, 30, 20), (20, 40, 20));
            MeasPoint[] p = Project.Points.ToArray();
            Assert.Equal(CollisionStatus.ContactCollision, p[0].Collision.Status);
            Assert.StartsWith("KOLIZE", p[0].CollisionText);
            Assert.True(p[0].HasError);
            Assert.Equal(CollisionStatus.Warning, p[1].Collision.Status);
            Assert.StartsWith("vůle", p[1].CollisionText);
            Assert.Equal("OK", p[2].CollisionText);
            // the preview shows the colliding ball red and the near one gold
            int[] balls = FigureFactory.Instance.Pushed.Select(f => f.Items.First(i => i.Kind == DalviRa.PrimitiveType.cmDisplayFigureSphere).Color).ToArray();
            Assert.Equal(new[] { Red, ColorTranslator.ToWin32(Color.Gold), ColorTranslator.ToWin32(Color.LimeGreen) }, balls);
        }

        [Fact]
        public void PreviewShowsBallPathAndProbeShapeWithTransparency()
        {
            OpenDialog();
            AddPoints((20, 40, 20));
            Figure figure = FigureFactory.Instance.Pushed.Single();
            Primitive ball = figure.Items.Single(i => i.Kind == DalviRa.PrimitiveType.cmDisplayFigureSphere);
            // Radius 2 puts the ball centre one radius above the face, at z = 20 + 2.
            Assert.Equal(2, ball.Radius);
            Near(22, ball.Start.Z, 1e-9);
            Assert.Equal(4, figure.Items.Count(i => i.Kind == DalviRa.PrimitiveType.cmDisplayFigureCylinder));   // 2 path segments, 2 stylus segments
            Primitive cone = figure.Items.Single(i => i.Kind == DalviRa.PrimitiveType.cmDisplayFigureCone);
            Near(22 + 47, cone.Start.Z, 1e-9);
            Near(22 + 55, cone.End.Z, 1e-9);
            Assert.Equal(DalviRa.RenderOption.cmRenderTransparency, figure.RenderMode);
            Assert.Equal(0.5, figure.Transparency);

            // A transparency of 0 switches the figure to plain shading. The figure is replaced,
            // not added, so Single still finds only one.
            Field<NumericUpDown>(Dialog, "_numTransparency").Value = 0;
            Pump();
            figure = FigureFactory.Instance.Pushed.Single();
            Assert.Equal(DalviRa.RenderOption.cmRenderShade, figure.RenderMode);
            // Hiding the probe shape removes the two stylus cylinders and the cone, leaving 6 − 3
            // = 3 items: the ball and the two path segments.
            All(Dialog).OfType<CheckBox>().Single(c => c.Text == "Zobrazit tvar sondy").Checked = false;
            Pump();
            Assert.Equal(3, FigureFactory.Instance.Pushed.Single().Items.Count);
        }

        [Fact]
        public void EditingSelectsABallAndMovesItByClickOrDrag()
        {
            OpenDialog();
            AddPoints((20, 40, 20), (40, 15, 20));
            MeasPoint p1 = Project.Points[0], p2 = Project.Points[1];
            // In edit mode the button's label changes. A click at the height of a ball centre (z =
            // 22) selects that point, and a later click on the face moves the selected point
            // there.
            Click("Upravit body");
            Assert.Equal("Ukončit úpravy", ButtonOf(Dialog, "Ukončit úpravy").Text);

            ClickAt(20, 40, 22);               // the ball of P1
            Assert.Same(p1, Project.Selected);
            ClickAt(30, 50, 20);               // a place on the face: the selected point moves there
            Near(30, p1.X); Near(50, p1.Y);

            // A drag that starts on P2's ball moves only P2; P1 stays where the click put it. P2
            // is checked again at its new place.
            DragFromTo(new V3(40, 15, 22), new V3(45, 10, 20));
            Near(45, p2.X); Near(10, p2.Y);
            Near(30, p1.X);
            Assert.Equal(CollisionStatus.Ok, p2.Collision.Status);
        }

        [Fact]
        public void RemoveFlipToleranceAndChangedValuesInvalidateChecks()
        {
            OpenDialog();
            AddPoints((20, 40, 20), (30, 40, 20), (40, 40, 20));
            var grid = Field<DataGridView>(Dialog, "_grid");

            // Removing the middle row renumbers the points: the former P3 at x = 40 becomes P2.
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            Click("Odebrat bod");
            Assert.Equal(new[] { "P1", "P2" }, Project.Points.Select(p => p.Name));
            Near(40, Project.Points[1].X);

            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Click("Otočit normálu");
            Assert.Equal(new Vec3(0, 0, -1), Project.Points[0].Normal);
            Assert.Equal(CollisionStatus.Unknown, Project.Points[0].Collision.Status);

            // The tolerance column is found by its bound property, and editing the cell writes the
            // value straight into the point.
            int tolerance = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "ToleranceLabel").Index;
            grid.Rows[1].Cells[tolerance].Value = "0.05";
            Assert.Equal("0.05", Project.Points[1].ToleranceLabel);

            Assert.Equal(CollisionStatus.Ok, Project.Points[1].Collision.Status);
            // A new approach distance is stored in the project and puts P2's earlier Ok check back
            // to Unknown.
            Field<NumericUpDown>(Dialog, "_numApproach").Value = 6;
            Assert.Equal(6, Project.ApproachDistance);
            Assert.Equal(CollisionStatus.Unknown, Project.Points[1].Collision.Status);
            Field<NumericUpDown>(Dialog, "_numZClear").Value = 80;
            Assert.Equal(80, Project.ZClear);

            grid.Focus();                      // Delete in the grid removes the selected point too
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // OnKeyDown is protected, so reflection calls it on the dialog directly. With row 0
            // selected, Delete removes P1, and the remaining point at x = 40 is renamed P1.
            typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Dialog, new object[] { new KeyEventArgs(Keys.Delete) });
            Pump();
            Assert.Equal(new[] { "P1" }, Project.Points.Select(p => p.Name));
            Near(40, Project.Points[0].X);
        }

        [Fact]
        public void UcsChangeMovesPointsIntoTheNewUcsAndSetsItsZClearance()
        {
            OpenDialog();
            AddPoints((20, 40, 20));
            Field<ComboBox>(Dialog, "_cbUcs").SelectedIndex = 1;     // "Střed desky" at (50, 30, 20)
            Pump();
            MeasPoint p = Project.Points.Single();
            // The point (20, 40, 20) is measured again from the new origin (50, 30, 20): (−30, 10,
            // 0).
            Near(-30, p.X); Near(10, p.Y); Assert.Equal(0, p.Z, 6);
            Assert.Equal("Střed desky", Project.Ucs.Name);
            Assert.Equal(25m, Field<NumericUpDown>(Dialog, "_numZClear").Value);   // boss top 15 above the UCS + 10
        }
    }
}
