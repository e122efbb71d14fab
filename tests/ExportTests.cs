/*
 * Checks the two XML writers and the project file without any UI. FenviviaWriterTests build one
 * shared export setup, write it into a memory stream and read the text back, checking the layout,
 * the number formats and the derived probe moves, and that refused data leaves the stream empty.
 * ProjectFileTests save a preset project to an .mpx path derived from the XML path, load it again
 * and compare the values. They also check which project files the loader refuses, and each
 * instance works in its own temporary folder, which is deleted on Dispose.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using MeasPoints.Export;
using MeasPoints.Model;
using Xunit;

namespace MeasPoints.Tests
{
    public class FenviviaWriterTests
    {
        /// <summary>
        /// Diameter 4 gives a ball radius of 2, which the writer adds to the approach distance when
        /// it places the approach points.
        /// </summary>
        private static readonly Probe Probe = new Probe { Name = "P5_00", Diameter = 4, Sensor = "D4", Approach = 10, Retract = 10, Search = 10 };

        /// <summary>
        /// Only the 0.01 tolerance is defined. The date, clearance 45, feed 500 and approach 3
        /// reappear in the written attributes.
        /// </summary>
        private static FenviviaExportData Data() => new FenviviaExportData
        {
            PartPath = @"C:\dily\blok.elt", XmlPath = @"C:\dily\t-cmm\blok_Measure_Q.xml", UcsName = "Základní",
            Probe = Probe, ApproachDistance = 3, ZClear = 45, Feed = 500, Date = new DateTime(2026, 1, 2, 3, 4, 5),
            Tolerances = new List<ToleranceDef> { new ToleranceDef { Label = "0.01", Upper = 0.01, Lower = -0.01 } }
        };

        /// <summary>
        /// Skips the first three bytes, the UTF-8 byte order mark that the measure test checks for,
        /// so XDocument.Parse gets plain text. The raw bytes are returned for that check.
        /// </summary>
        private static string Write(Action<FenviviaExportData, Stream> write, FenviviaExportData data, out byte[] bytes)
        {
            var ms = new MemoryStream();
            write(data, ms);
            bytes = ms.ToArray();
            return new UTF8Encoding(false).GetString(bytes, 3, bytes.Length - 3);
        }

        [Fact]
        public void MeasureExportHasContactPointsNormalsMovesAndTolerances()
        {
            var data = Data();
            data.Points = new List<MeasPoint>
            {
                new MeasPoint { Name = "P1", Position = new Vec3(10, 20, 20), Normal = new Vec3(0, 0, 1), ToleranceLabel = "0.01" },
                new MeasPoint { Name = "P2", Position = new Vec3(0, 30, 10), Normal = new Vec3(-1, 0, 0), ToleranceLabel = "0.02" },
            };
            string text = Write(FenviviaWriter.WriteMeasure, data, out byte[] bytes);

            // Measure output starts with the byte order mark and indents by two spaces.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
            Assert.Contains("\r\n  <Header", text);
            var doc = XDocument.Parse(text);
            var step = doc.Descendants("step").Single();
            Assert.Equal("QMeasure", (string)step.Attribute("name"));
            Assert.Equal("0.0000", (string)step.Attribute("NominalX"));
            // The header date is written as day.month.year, with the hour unpadded and the minutes
            // and seconds padded.
            Assert.Equal("2.1.2026 3:04:05", (string)doc.Descendants("Header").Single().Attribute("Date"));
            Assert.Equal("45", (string)doc.Descendants("Operation").Single().Attribute("ZClear"));

            var points = doc.Descendants("Points").Single().Elements("Point").ToList();
            // Point IDs are P plus a four-digit running number rather than the point names, and
            // the approach attribute is the ApproachDistance.
            Assert.Equal(new[] { "P0001", "P0002" }, points.Select(p => (string)p.Attribute("featureID")));
            Assert.All(points, p => Assert.Equal("FM", (string)p.Attribute("selectClass")));
            Assert.Equal("3", (string)points[0].Attribute("approach"));

            var first = points[0];
            var local = first.Element("Point").Element("localPoint");
            // Coordinates are written with four decimals and normal components with eight.
            Assert.Equal(new[] { "10.0000", "20.0000", "20.0000" }, new[] { "X", "Y", "Z" }.Select(a => (string)local.Attribute(a)));
            var normal = first.Element("Point").Element("localNormal");
            Assert.Equal(new[] { "0.00000000", "0.00000000", "1.00000000" }, new[] { "DX", "DY", "DZ" }.Select(a => (string)normal.Attribute(a)));
            // approach point = contact + normal × (approach + ball radius), then up to the clearance plane
            Assert.Equal(new[] { "45.0000", "25.0000" }, first.Element("ApproachMoves").Descendants("Point").Select(p => (string)p.Attribute("Z")));
            Assert.Equal(new[] { "25.0000", "45.0000" }, first.Element("RetractMoves").Descendants("Point").Select(p => (string)p.Attribute("Z")));
            // Every move point carries the feed.
            Assert.All(first.Descendants("move").Select(m => m.Element("Point")), p => Assert.Equal("500", (string)p.Attribute("Feed")));

            var second = points[1];
            Assert.Equal("-1.00000000", (string)second.Element("Point").Element("localNormal").Attribute("DX"));
            // P2 lies at X 0 with its normal along −X, so 0 − 1 × (3 + 2) = −5. Its label 0.02 is
            // written even though only 0.01 is defined.
            Assert.Equal("-5.0000", (string)second.Element("ApproachMoves").Descendants("Point").Last().Attribute("X"));
            Assert.Equal("0.02", second.Descendants("toleranceLabelRef").Single().Value);

            // The single ToleranceDef becomes the single TOLPOS, written with isDefault False.
            var tol = doc.Descendants("TOLPOS").Single();
            Assert.Equal(new[] { "0.01", "0.01", "-0.01", "False" },
                new[] { "label", "upperTol", "lowerTol", "isDefault" }.Select(a => (string)tol.Attribute(a)));
        }

        [Fact]
        public void PresetExportWritesFeaturesWithRunningPointIdsTabsAndCompactElements()
        {
            var data = Data();
            data.Nominal = new Vec3(50, 30, 20);
            // Preset points are built with no name and no tolerance label, and the export still
            // succeeds.
            MeasPoint P(double x) => new MeasPoint { Position = new Vec3(x, 0, 18), Normal = new Vec3(0, -1, 0) };
            data.Features = new List<FenviviaFeature>
            {
                new FenviviaFeature { Kind = FenviviaFeatureKind.Plane, Label = "Rovina Z", FeatureId = "N0001", Points = new List<MeasPoint> { P(1), P(2) } },
                new FenviviaFeature { Kind = FenviviaFeatureKind.Line, Label = "Line 1", FeatureId = "L0001", UseForC = true, Points = new List<MeasPoint> { P(3) } },
                new FenviviaFeature { Kind = FenviviaFeatureKind.Line, Label = "Line 2", FeatureId = "L0002", Points = new List<MeasPoint> { P(4) } },
            };
            string text = Write(FenviviaWriter.WritePreset, data, out _);

            // Preset output indents with tabs and writes empty elements with no space before />,
            // unlike the measure form.
            Assert.Contains("\r\n\t<Header", text);
            Assert.Contains("<toleranceLabelRef/>", text);
            Assert.DoesNotContain(" />", text);
            var doc = XDocument.Parse(text);
            var step = doc.Descendants("step").Single();
            // The Nominal vector fills the step's nominal attributes. UseForC is written as Y only
            // where it is set and is left out otherwise.
            Assert.Equal("Preset4LinesZPlane", (string)step.Attribute("name"));
            Assert.Equal("50.0000", (string)step.Attribute("NominalX"));
            var features = doc.Descendants("Features").Single().Elements().ToList();
            Assert.Equal(new[] { "Plane", "Line", "Line" }, features.Select(f => f.Name.LocalName));
            Assert.Equal(new string[] { null, "Y", null }, features.Select(f => (string)f.Attribute("UseForC")));
            // Point IDs keep counting across features instead of restarting, and preset points
            // carry selectClass F where measure points carry FM.
            Assert.Equal(new[] { "P0001", "P0002", "P0003", "P0004" },
                features.SelectMany(f => f.Element("Points").Elements("Point")).Select(p => (string)p.Attribute("featureID")));
            Assert.All(features.SelectMany(f => f.Element("Points").Elements("Point")), p => Assert.Equal("F", (string)p.Attribute("selectClass")));
        }

        [Fact]
        public void ExportIsRefusedBeforeAnythingIsWritten()
        {
            var measure = Data();
            measure.Points = new List<MeasPoint> { new MeasPoint { Name = "P1", Position = new Vec3(0, 0, 0), Normal = new Vec3(0, 0, 1) } };
            var ms = new MemoryStream();
            // A measure point without a tolerance label is refused and named in the message, and a
            // missing probe is refused as well.
            Assert.Contains("P1 nemá toleranci", Assert.Throws<InvalidOperationException>(() => FenviviaWriter.WriteMeasure(measure, ms)).Message);
            measure.Probe = null;
            Assert.Throws<InvalidOperationException>(() => FenviviaWriter.WriteMeasure(measure, ms));

            var preset = Data();
            // A preset feature with only a label is refused and named in the message. The stream
            // length of 0 shows that none of the three refused calls wrote anything.
            preset.Features = new List<FenviviaFeature> { new FenviviaFeature { Label = "Line 3" } };
            Assert.Contains("Line 3", Assert.Throws<InvalidOperationException>(() => FenviviaWriter.WritePreset(preset, ms)).Message);
            Assert.Equal(0, ms.Length);
        }
    }

    public class ProjectFileTests : IDisposable
    {
        /// <summary>
        /// The folder is unique per instance, and xUnit creates a new instance for each test, so
        /// the tests never share files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "mp-project-" + Guid.NewGuid().ToString("N"));

        public void Dispose() { if (Directory.Exists(_dir)) Directory.Delete(_dir, true); }

        [Fact]
        public void ProjectRoundTripKeepsUcsPresetTopAndPoints()
        {
            var project = new MeasProject
            {
                Type = MeasType.Preset,
                Probe = new Probe { Name = "P5_00" },
                Ucs = new UcsFrame("Střed desky", new Vec3(50, 30, 20), new Vec3(0, 1, 0), new Vec3(-1, 0, 0), new Vec3(0, 0, 1)),
                ApproachDistance = 4, ZClear = 60
            };
            // The 60 × 100 top, set with 2 and 2, gives 12 line points. The first point gets a
            // colour and a tolerance so that their round trip can be checked against the unset
            // rest.
            project.SetPresetTop(new Box3(new Vec3(-30, -50, 0), new Vec3(30, 50, 0)), 2, 2);
            project.Points[0].FaceColor = Color.FromArgb(255, 0, 0);
            project.Points[0].ToleranceLabel = "0.02";
            // PathForXml keeps the folder and file name and swaps the extension to .mpx.
            string path = ProjectFile.PathForXml(Path.Combine(_dir, "t-cmm", "blok_Preset_P.xml"));
            Assert.EndsWith(Path.Combine("t-cmm", "blok_Preset_P.mpx"), path);

            ProjectFile.FromProject(project, "/dily/blok.elt").Save(path);
            ProjectFile.FromProject(project, "/dily/blok.elt").Save(path);   // an existing file is replaced
            ProjectFile loaded = ProjectFile.Load(path);

            Assert.Equal(MeasType.Preset, loaded.Type);
            Assert.Equal("P5_00", loaded.Probe.Name);
            Assert.Equal(60, loaded.Values.ZClear);
            UcsFrame ucs = loaded.GetUcs();
            Assert.Equal("Střed desky", ucs.Name);
            Assert.Equal(50, ucs.Origin.X);
            // The UCS axes come back as given: the second axis was (−1, 0, 0).
            Assert.Equal(-1, ucs.YAxis.X);
            Assert.Equal(30, loaded.GetPresetTop().Max.X);
            List<MeasPoint> points = loaded.GetPoints();
            Assert.Equal(12, points.Count);
            Assert.Equal(project.Points.Select(p => p.Position), points.Select(p => p.Position));
            Assert.Equal("Line 1", points[0].Feature);
            // Colours are compared as ARGB values, so only the colour value has to survive the
            // round trip. A colour that was never set stays empty.
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), points[0].FaceColor.ToArgb());
            Assert.True(points[1].FaceColor.IsEmpty);
            Assert.Equal("0.02", points[0].ToleranceLabel);
        }

        [Fact]
        public void ProjectFromNewerVersionOrWithoutUcsIsRefused()
        {
            Directory.CreateDirectory(_dir);
            string newer = Path.Combine(_dir, "newer.mpx"), noUcs = Path.Combine(_dir, "noucs.mpx");
            // Version 2 is newer than the loader accepts, and the second file is refused for its
            // missing Ucs element.
            File.WriteAllText(newer, "<MeasPointsProject version=\"2\" type=\"Measure\"><Ucs name=\"U\" /></MeasPointsProject>");
            File.WriteAllText(noUcs, "<MeasPointsProject version=\"1\" type=\"Measure\" />");
            Assert.Contains("novější verzi", Assert.Throws<InvalidDataException>(() => ProjectFile.Load(newer)).Message);
            Assert.Contains("UCS", Assert.Throws<InvalidDataException>(() => ProjectFile.Load(noUcs)).Message);
        }
    }
}
