/*
 * Serializes a measurement program or a preset program into a FENVIVIA XML document. The public
 * WriteMeasure and WritePreset entry points validate the FenviviaExportData, then pass the shared
 * Write skeleton a callback that fills the Features element. In measure mode that callback writes
 * one Points group from data.Points; in preset mode it writes one Plane or Line per entry of
 * data.Features. Write builds the whole document in memory with XmlWriter, collapses empty-element
 * spacing for presets, and then emits a UTF-8 BOM followed by the text. Each Point takes its
 * contact and moves from PathCalculator, using the probe radius, ApproachDistance and ZClear, and
 * every number is formatted through Coord, Vector or Num.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Globalization;
using System.Xml;
using MeasPoints.Model;
namespace MeasPoints.Export {
    /// <summary>
    /// Vstup zápisu FENVIVIA.
    /// </summary>
    public sealed class FenviviaExportData {
        /// <summary>
        /// A null value is written as an empty attribute rather than omitted; XmlPath and UcsName
        /// behave the same way.
        /// </summary>
        public string PartPath { get; set; }                    // Header/@partName
        public string XmlPath { get; set; }                     // Header/@xmlName
        public string UcsName { get; set; }                     // UCS/@name
        /// <summary>
        /// Both validators require this. Half its Diameter is the radius passed to PathCalculator,
        /// and its Name and Sensor are copied onto every Point.
        /// </summary>
        public Probe Probe { get; set; }
        /// <summary>
        /// Used for the approach, retract and search attributes of each point and also as the
        /// offset passed to PathCalculator.
        /// </summary>
        public double ApproachDistance { get; set; }
        /// <summary>
        /// Written on Operation, on OperationHeader and on every Point, and also passed to
        /// PathCalculator.
        /// </summary>
        public double ZClear { get; set; }
        /// <summary>
        /// The default is taken when the object is constructed, not when the file is written.
        /// </summary>
        public DateTime Date { get; set; } = DateTime.Now;
        /// <summary>
        /// Written as the Feed of every move in both the approach and the retract sequences.
        /// </summary>
        public double Feed { get; set; } = 500;

        /// <summary>
        /// Read only by WriteMeasure, and each point must carry a non-empty ToleranceLabel.
        /// </summary>
        public IList<MeasPoint> Points { get; set; } = new List<MeasPoint>();                     // MEASURE
        public IList<ToleranceDef> Tolerances { get; set; } = new List<ToleranceDef>();           // Tolerances

        /// <summary>
        /// Used only by WritePreset; the measure variant always writes zero nominals.
        /// </summary>
        public Vec3 Nominal { get; set; }        // step/@NominalX..Z
        /// <summary>
        /// Read only by WritePreset, which requires at least one feature and at least one point in
        /// each feature.
        /// </summary>
        public IList<FenviviaFeature> Features { get; set; } = new List<FenviviaFeature>();               // PRESET
    }

    /// <summary>
    /// One Plane or Line element in a preset. The point numbering continues from the previous
    /// feature.
    /// </summary>
    public sealed class FenviviaFeature {
        /// <summary>
        /// Plane produces a Plane element; any other value produces Line.
        /// </summary>
        public FenviviaFeatureKind Kind { get; set; }
        public string Label { get; set; }                       // Plane/@label
        public string FeatureId { get; set; }                   // Plane/@featureID
        /// <summary>
        /// When this is false, the UseForC attribute is left out entirely rather than written with
        /// another value.
        /// </summary>
        public bool UseForC { get; set; }                       // UseForC="Y"
        public IList<MeasPoint> Points { get; set; } = new List<MeasPoint>();
    }

    /// <summary>
    /// Zápis dvou variant FENVIVIA (měření a preset).
    /// UTF-8 s BOM, zalomení \r\n; preset odsazuje tabulátorem a prázdné elementy zapisuje bez mezery před "/>".
    /// </summary>
    public static class FenviviaWriter {
        /// <summary>
        /// Invariant culture keeps '.' as the decimal separator in every number; Cz is used only
        /// for the header date.
        /// </summary>
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly CultureInfo Cz = CultureInfo.GetCultureInfo("cs-CZ");

        public static void WriteMeasure(FenviviaExportData data, string path) {
            // Validated before File.Create truncates an existing file at this path, so invalid data
            // leaves that file whole.
            ValidateMeasure(data);
            // The stream overload validates again. The file stream is disposed here, whereas a
            // stream passed to the other overload stays open.
            using (var fs = File.Create(path)) WriteMeasure(data, fs);
        }

        /// <summary>
        /// Validates on its own so that direct callers get the same checks. It writes to the stream
        /// but never closes it.
        /// </summary>
        public static void WriteMeasure(FenviviaExportData data, Stream stream) {
            ValidateMeasure(data);
            // Measure variant: zero nominal, two-space indent, and empty elements keep the ' />'
            // spacing.
            Write(data, stream, stepName: "QMeasure", stepType: "measure", template: "QUALITYMEASURE",
                nominal: new Vec3(0, 0, 0), indentChars: "  ", compactEmptyElements: false,
                writeFeatures: w => {
                    w.WriteStartElement("Points");
                    Attr(w, "version", "1"); Attr(w, "label", "Points");
                    // Points are numbered from 1 in list order, so the third entry gets featureID
                    // P0003.
                    Attr(w, "featureID", "T0000"); Attr(w, "guid", "1");
                    for (int i = 0; i < data.Points.Count; i++)
                        WritePoint(w, data, data.Points[i], i + 1, selectClass: "FM");
                    w.WriteEndElement();
                });
        }
        public static void WritePreset(FenviviaExportData data, string path) {
            // As with WriteMeasure, validation comes before File.Create, so an existing file
            // survives invalid data.
            ValidatePreset(data);
            using (var fs = File.Create(path)) WritePreset(data, fs);
        }

        public static void WritePreset(FenviviaExportData data, Stream stream) {
            ValidatePreset(data);
            Write(data, stream, stepName: "Preset4LinesZPlane", stepType: "preset",
                template: "PRESET4LINESZPLANE", nominal: data.Nominal,
                indentChars: "\t", compactEmptyElements: true,
                writeFeatures: w => {
                    // This counter is shared across features. With 3 points in the first feature
                    // and 2 in the second, the featureIDs run P0001–P0003 and then P0004–P0005.
                    int pointIndex = 0;
                    foreach (var f in data.Features) {
                        w.WriteStartElement(f.Kind == FenviviaFeatureKind.Plane ? "Plane" : "Line");
                        Attr(w, "version", "1"); Attr(w, "label", f.Label);
                        Attr(w, "featureID", f.FeatureId); Attr(w, "guid", "1");
                        if (f.UseForC) Attr(w, "UseForC", "Y");
                        // The inner Points element repeats the feature label but carries no
                        // featureID or guid.
                        w.WriteStartElement("Points");
                        Attr(w, "version", "1"); Attr(w, "label", f.Label);
                        foreach (var mp in f.Points) WritePoint(w, data, mp, ++pointIndex, selectClass: "F");
                        w.WriteEndElement();
                        w.WriteEndElement();
                    }
                });
        }

        /// <summary>
        /// Writes, in this order, the header, a single step in Sequence that refers to OP0, the OP0
        /// operation with its features, and the tolerances.
        /// </summary>
        private static void Write(FenviviaExportData data, Stream stream, string stepName, string stepType,
            string template, Vec3 nominal, string indentChars, bool compactEmptyElements,
            Action<XmlWriter> writeFeatures) {
            // The writer's encoding has no BOM, so the buffered bytes decode to text without a
            // leading U+FEFF; the BOM is prepended explicitly at the end.
            var settings = new XmlWriterSettings {
                Indent = true,
                IndentChars = indentChars,
                NewLineChars = "\r\n",
                Encoding = new System.Text.UTF8Encoding(false)
            };
            // The document is buffered so the finished text can be post-processed. If the
            // XmlWriter throws, nothing reaches the target stream.
            var mem = new MemoryStream();
            string body;
            using (XmlWriter w = XmlWriter.Create(mem, settings)) {
                w.WriteStartDocument();                                          // <?xml version="1.0" encoding="utf-8"?>
                w.WriteStartElement("FENVIVIAData");
                WriteHeader(w, data);
                w.WriteStartElement("Sequence");
                w.WriteStartElement("step");
                // The step carries the nominal as four-decimal coordinates and links to the single
                // operation through operationRef OP0.
                Attr(w, "index", "1"); Attr(w, "name", stepName); Attr(w, "type", stepType);
                Attr(w, "template", template);
                Attr(w, "NominalX", Coord(nominal.X));
                Attr(w, "NominalY", Coord(nominal.Y));
                Attr(w, "NominalZ", Coord(nominal.Z));
                Attr(w, "operationRef", "OP0");
                Attr(w, "version", "1"); Attr(w, "guid", "0");
                w.WriteEndElement();                                             // step
                w.WriteEndElement();                                             // Sequence
                w.WriteStartElement("Operations");
                w.WriteStartElement("Operation");
                Attr(w, "version", "1"); Attr(w, "operationID", "OP0"); Attr(w, "guid", "12");
                Attr(w, "ZClear", Num(data.ZClear));
                w.WriteStartElement("OperationHeader");
                Attr(w, "ZClear", Num(data.ZClear));
                Attr(w, "description", "");
                Attr(w, "version", "1");
                w.WriteEndElement();                                             // OperationHeader
                w.WriteStartElement("Features");
                Attr(w, "version", "1");
                // The callback must leave the writer at the depth it found it, because the
                // following WriteEndElement calls close Features, Operation and Operations by
                // position.
                writeFeatures(w);
                w.WriteEndElement();                                             // Features
                w.WriteEndElement();                                             // Operation
                w.WriteEndElement();                                             // Operations
                // Tolerances follow Operations as a direct child of FENVIVIAData.
                WriteTolerances(w, data.Tolerances);
                w.WriteEndElement();                                             // FENVIVIAData
                w.WriteEndDocument();
            }
            body = System.Text.Encoding.UTF8.GetString(mem.ToArray());
            // Preset only: '<toleranceLabelRef />' becomes '<toleranceLabelRef/>'. The replacement
            // runs over the whole text, not just over element ends.
            if (compactEmptyElements) body = body.Replace(" />", "/>");
            // The BOM is taken from a BOM-enabled encoding's preamble, and the body is then
            // encoded without one, so the BOM appears exactly once.
            var bom = new System.Text.UTF8Encoding(true).GetPreamble();
            stream.Write(bom, 0, bom.Length);
            var content = new System.Text.UTF8Encoding(false).GetBytes(body);
            stream.Write(content, 0, content.Length);
        }
        private static void WriteHeader(XmlWriter w, FenviviaExportData d) {
            w.WriteStartElement("Header");
            Attr(w, "partName", d.PartPath ?? "");
            Attr(w, "xmlName", d.XmlPath ?? "");
            Attr(w, "postOutputFile", "dummy");
            Attr(w, "postProcessor", "dummy");
            // Day, month and 24-hour hour are written without leading zeros, with dots separating
            // the date parts.
            Attr(w, "Date", d.Date.ToString("d.M.yyyy H:mm:ss", Cz));
            Attr(w, "User", "");
            Attr(w, "version", "10");
            w.WriteStartElement("UCS");
            Attr(w, "name", d.UcsName ?? "");
            // The rotation is always identity and the translation always zero; only the UCS name
            // comes from the data.
            Attr(w, "Rotation", "1.00 0.00 0.00 0.00 1.00 0.00 0.00 0.00 1.00");
            Attr(w, "Translation", "0.00 0.00 0.00");
            Attr(w, "version", "1");
            w.WriteEndElement();
            var p = d.Probe;
            w.WriteStartElement("Probe");
            Attr(w, "name", p.Name ?? "");
            Attr(w, "Description", p.Description ?? "");
            Attr(w, "Diameter", Num(p.Diameter));
            // A null or empty ProbeType falls back to Sphere.
            Attr(w, "ProbeType", string.IsNullOrEmpty(p.ProbeType) ? "Sphere" : p.ProbeType);
            Attr(w, "APPRCH", Num(p.Approach));
            Attr(w, "RETRCT", Num(p.Retract));
            Attr(w, "SEARCH", Num(p.Search));
            Attr(w, "SENSOR", p.Sensor ?? "");
            Attr(w, "toolNumber", p.ToolNumber.ToString(Inv));
            w.WriteEndElement();
            w.WriteEndElement();
        }
        private static void WritePoint(XmlWriter w, FenviviaExportData d, MeasPoint mp, int index,
            string selectClass) {
            // The probe ball radius is half its diameter, so a 4 mm probe gives 2.
            double radius = d.Probe.Diameter / 2.0;
            // PathCalculator supplies the Contact, Approach and Clearance positions written below.
            // The normal itself goes out unchanged as localNormal.
            var path = PathCalculator.Compute(mp.Position, mp.Normal, radius,
                d.ApproachDistance, d.ZClear);
            string distance = Num(d.ApproachDistance);
            w.WriteStartElement("Point");
            Attr(w, "version", "1"); Attr(w, "prompt", "Point");
            Attr(w, "selectClass", selectClass);                       // FM/F
            Attr(w, "State", "P"); Attr(w, "guid", "1");
            // Padded to at least four digits: index 7 gives P0007, and index 12345 gives P12345.
            Attr(w, "featureID", "P" + index.ToString("0000", Inv));   // P0001
            Attr(w, "index", index.ToString(Inv));
            Attr(w, "figID", "1");
            Attr(w, "sensorID", d.Probe.Sensor ?? "");
            Attr(w, "probe", d.Probe.Name ?? "");
            // Approach, retract and search all take ApproachDistance, not the probe's own APPRCH,
            // RETRCT and SEARCH values.
            Attr(w, "approach", distance);
            Attr(w, "retract", distance);
            Attr(w, "search", distance);
            Attr(w, "zclear", Num(d.ZClear));
            Attr(w, "gap", "0");
            Attr(w, "manual", "N");
            // This nested Point holds the geometry and tolerance reference; the outer Point holds
            // the attributes and the move lists.
            w.WriteStartElement("Point");
            w.WriteStartElement("localPoint");
            Attr(w, "X", Coord(path.Contact.X)); Attr(w, "Y", Coord(path.Contact.Y)); Attr(w, "Z", Coord(path.Contact.Z));
            w.WriteEndElement();
            w.WriteStartElement("localNormal");
            // Normal components get eight decimals, whereas coordinates get four.
            Attr(w, "DX", Vector(mp.Normal.X)); Attr(w, "DY", Vector(mp.Normal.Y)); Attr(w, "DZ", Vector(mp.Normal.Z));
            w.WriteEndElement();
            w.WriteStartElement("tolerances");
            w.WriteStartElement("toleranceLabelRef");
            // Without a label the element stays empty; measure validation rules this case out, but
            // presets allow it.
            if (!string.IsNullOrEmpty(mp.ToleranceLabel)) w.WriteString(mp.ToleranceLabel);
            w.WriteEndElement();       // toleranceLabelRef
            w.WriteEndElement();
            w.WriteEndElement();       // Point
            string feed = Num(d.Feed);
            w.WriteStartElement("ApproachMoves");
            WriteMove(w, path.Clearance, feed);
            WriteMove(w, path.Approach, feed);
            w.WriteEndElement();
            // Retract replays the approach positions in reverse order, first Approach and then
            // Clearance.
            w.WriteStartElement("RetractMoves");
            WriteMove(w, path.Approach, feed);
            WriteMove(w, path.Clearance, feed);
            w.WriteEndElement();
            w.WriteEndElement();       // Point
        }
        private static void WriteMove(XmlWriter w, Vec3 p, string feed) {
            w.WriteStartElement("move");
            Attr(w, "version", "1");
            w.WriteStartElement("Point");
            Attr(w, "Feed", feed);
            Attr(w, "X", Coord(p.X)); Attr(w, "Y", Coord(p.Y)); Attr(w, "Z", Coord(p.Z));
            w.WriteEndElement();
            w.WriteEndElement();
        }
        /// <summary>
        /// An empty list still yields an empty Tolerances element. isDefault is always written as
        /// False, whatever ToleranceDef.IsDefault holds.
        /// </summary>
        private static void WriteTolerances(XmlWriter w, IList<ToleranceDef> tolerances) {
            w.WriteStartElement("Tolerances");
            foreach (var t in tolerances) {
                w.WriteStartElement("TOLPOS");
                Attr(w, "version", "1");
                Attr(w, "label", t.Label);
                Attr(w, "upperTol", Num(t.Upper));
                Attr(w, "lowerTol", Num(t.Lower));
                Attr(w, "isDefault", "False");
                w.WriteEndElement();
            }
            w.WriteEndElement();
        }
        /// <summary>
        /// Checks, in order, that a probe is set, that the point list is non-empty and that every
        /// point has a tolerance label. The first failure throws InvalidOperationException.
        /// </summary>
        private static void ValidateMeasure(FenviviaExportData d) {
            if (d.Probe == null) throw new InvalidOperationException("Není zvolen dotyk.");
            if (d.Points == null || d.Points.Count == 0) throw new InvalidOperationException("Seznam bodů je prázdný.");
            foreach (var mp in d.Points)
                if (string.IsNullOrEmpty(mp.ToleranceLabel))
                    throw new InvalidOperationException("Bod " + mp.Name + " nemá toleranci.");
        }
        /// <summary>
        /// Unlike measure validation, this does not require tolerance labels on points.
        /// </summary>
        private static void ValidatePreset(FenviviaExportData d) {
            if (d.Probe == null) throw new InvalidOperationException("Není zvolen dotyk.");
            if (d.Features == null || d.Features.Count == 0) throw new InvalidOperationException("Preset nemá žádné prvky.");
            foreach (var f in d.Features)
                if (f.Points == null || f.Points.Count == 0) throw new InvalidOperationException("Prvek „" + f.Label + "“ nemá body.");
        }
        /// <summary>
        /// Every attribute goes through here and is written without a namespace.
        /// </summary>
        private static void Attr(XmlWriter w, string name, string value) => w.WriteAttributeString(name, value);

        private static string Coord(double v) => Fixed(v, 4);
        private static string Vector(double v) => Fixed(v, 8);
        private static string Fixed(double v, int decimals) {
            // FENVIVIA používá fixní počet desítkových míst; -0.0000 by tam být nemělo
            v = Math.Round(v, decimals, MidpointRounding.AwayFromZero);
            // Negative zero compares equal to zero, so this assignment swaps -0 for +0. For
            // example, Coord(-0.00004) rounds to -0 and prints 0.0000, while Coord(2.5) prints
            // 2.5000.
            if (v == 0) v = 0;
            return v.ToString("F" + decimals, Inv);
        }

        /// <summary>
        /// Magnitudes below 1e-12 print as 0. G15 drops trailing zeros and keeps at most 15
        /// significant digits, so 500 gives "500" and 1.0/3 gives "0.333333333333333".
        /// </summary>
        private static string Num(double v) {
            if (Math.Abs(v) < 1e-12) v = 0;
            return v.ToString("G15", Inv);
        }
    }
}
