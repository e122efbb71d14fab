/*
 * Holds the shared settings, shaped for XmlSerializer by its attributes: probes, tolerances,
 * face-colour-to-tolerance mappings and defaults. It supplies built-in defaults and maps a face
 * colour to a tolerance label by comparing normalized #RRGGBB strings. It collects validation
 * problems as user-facing messages instead of throwing. It deep-copies itself through a
 * serialize/deserialize round trip.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using MeasPoints.Model;

namespace MeasPoints.Settings
{
    [XmlRoot("MeasPointsSettings")]
    public sealed class SharedSettings
    {
        [XmlAttribute("version")]
        public int Version { get; set; } = 1;

        public SettingsDefaults Defaults { get; set; } = new SettingsDefaults();

        [XmlArray("Probes")]
        [XmlArrayItem("Probe")]
        public List<Probe> Probes { get; set; } = new List<Probe>();

        [XmlArray("Tolerances")]
        [XmlArrayItem("Tolerance")]
        public List<ToleranceDef> Tolerances { get; set; } = new List<ToleranceDef>();

        [XmlArray("ColorTolerances")]
        [XmlArrayItem("ColorTolerance")]
        public List<ColorTolerance> ColorTolerances { get; set; } = new List<ColorTolerance>();

        /// <summary>Built-in defaults.</summary>
        public static SharedSettings CreateDefault()
        {
            // Defaults and ColorTolerances keep their initializer values: a new SettingsDefaults
            // and an empty list.
            return new SharedSettings
            {
                Probes = new List<Probe>
                {
                    new Probe
                    {
                        // The three segments total 47 + 8 + 40 = 95 along the axis; only the
                        // middle one sets a TopDiameter.
                        Name = "P5_00", Diameter = 4, Approach = 10, Retract = 10, Search = 10,
                        Sensor = "D4_L50_0_0P0_0", ToolNumber = 1,
                        Segments = new List<ProbeSegment>
                        {
                            new ProbeSegment { Length = 47, Diameter = 2.5 },
                            new ProbeSegment { Length = 8,  Diameter = 2.5, TopDiameter = 10 },
                            new ProbeSegment { Length = 40, Diameter = 25 }
                        }
                    }
                },
                Tolerances = new List<ToleranceDef>
                {
                    new ToleranceDef { Label = "0.01", Upper = 0.01, Lower = -0.01, IsDefault = true },
                    new ToleranceDef { Label = "0.02", Upper = 0.02, Lower = -0.02 },
                    new ToleranceDef { Label = "0.05", Upper = 0.05, Lower = -0.05 }
                }
            };
        }

        public string DefaultToleranceLabel
        {
            get
            {
                // When several tolerances are flagged as default, the first wins. With none
                // flagged, the first tolerance is used. An empty list yields null.
                var tol = Tolerances.FirstOrDefault(t => t.IsDefault) ?? Tolerances.FirstOrDefault();
                return tol?.Label;
            }
        }

        /// <summary>Returns the tolerance label for a face colour, or the default when unknown.</summary>
        public string ToleranceForColor(Color color)
        {
            // Color.Empty skips the lookup and yields the default label.
            if (!color.IsEmpty)
            {
                // Only R, G and B enter the hex, so alpha is ignored. Mapping entries are
                // normalized too, so "#ff8000", "FF8000" and " #FF8000 " all match the same
                // colour.
                var hex = ToHex(color);
                var match = ColorTolerances.FirstOrDefault(c =>
                    string.Equals(NormalizeHex(c.Color), hex, StringComparison.OrdinalIgnoreCase));
                // A mapping that names a tolerance no longer in the list falls through to the
                // default instead of returning that label.
                if (match != null && Tolerances.Any(t => t.Label == match.Tolerance)) return match.Tolerance;
            }
            return DefaultToleranceLabel;
        }

        public List<string> Validate()
        {
            var errors = new List<string>();
            if (Probes.Count == 0) errors.Add("Databáze dotyků je prázdná.");
            foreach (var dup in Probes.GroupBy(p => p.Name).Where(g => g.Count() > 1))
                errors.Add("Dotyk „" + dup.Key + "“ je uveden vícekrát.");
            foreach (var p in Probes)
            {
                if (string.IsNullOrWhiteSpace(p.Name)) errors.Add("Dotyk bez názvu.");
                if (p.Diameter <= 0) errors.Add("Dotyk „" + p.Name + "“: průměr musí být kladný.");
                // A null segment list means no segment checks for that probe.
                for (int i = 0; i < (p.Segments?.Count ?? 0); i++)
                {
                    var seg = p.Segments[i];
                    if (seg.Length <= 0 || seg.Diameter <= 0 || seg.TopDiameter < 0)
                        errors.Add($"Dotyk „{p.Name}“, segment {i + 1}: délka a průměr musí být kladné, průměr nahoře ≥ 0.");
                }
            }
            if (Defaults.Feed <= 0) errors.Add("Rychlost posuvu nájezdu musí být kladná.");
            if (Defaults.SafetyDistance < 0) errors.Add("Bezpečná vzdálenost nesmí být záporná.");
            if (Defaults.PresetEdgeOffset < 0 || Defaults.PresetDepth < 0)
                errors.Add("Preset: odsazení od kraje a hloubka měření nesmí být záporné.");
            if (Tolerances.Count == 0) errors.Add("Seznam tolerancí je prázdný.");
            foreach (var dup in Tolerances.GroupBy(t => t.Label).Where(g => g.Count() > 1))
                errors.Add("Tolerance „" + dup.Key + "“ je uvedena vícekrát.");
            foreach (var t in Tolerances.Where(t => string.IsNullOrWhiteSpace(t.Label)))
                errors.Add("Tolerance bez označení.");
            foreach (var c in ColorTolerances)
            {
                if (NormalizeHex(c.Color) == null) errors.Add("Neplatná barva „" + c.Color + "“ (očekává se #RRGGBB).");
                // A bad colour entry can get both messages, one for the colour and one for its
                // tolerance.
                if (Tolerances.All(t => t.Label != c.Tolerance))
                    errors.Add("Barva " + c.Color + ": tolerance „" + c.Tolerance + "“ neexistuje.");
            }
            // An empty list means valid; every problem is reported, not just the first.
            return errors;
        }

        public SharedSettings Clone()
        {
            // The copy holds only what XmlSerializer writes; anything it does not serialize comes
            // back with its default value.
            var ser = new XmlSerializer(typeof(SharedSettings));
            using (var ms = new MemoryStream())
            {
                ser.Serialize(ms, this);
                // Rewinds the stream so Deserialize reads from the start of what was just written.
                ms.Position = 0;
                return (SharedSettings)ser.Deserialize(ms);
            }
        }

        /// <summary>
        /// X2 gives two upper-case hex digits per channel; for example, R=255, G=128, B=0 gives
        /// #FF8000.
        /// </summary>
        public static string ToHex(Color c) =>
            "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");

        public static string NormalizeHex(string s)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;
            // TrimStart removes every leading '#', so "##FF8000" is also accepted.
            s = s.Trim().TrimStart('#');
            // HexNumber parsing rejects any non-hex character, and six hex digits always fit in an
            // int.
            if (s.Length != 6 || !int.TryParse(s, NumberStyles.HexNumber, null, out _)) return null;
            return "#" + s.ToUpperInvariant();
        }

        public static bool TryParseHex(string s, out Color color)
        {
            color = Color.Empty;
            var hex = NormalizeHex(s);
            if (hex == null) return false;
            // The normalized string is always '#' plus six hex digits, which FromHtml reads as an
            // opaque colour.
            color = ColorTranslator.FromHtml(hex);
            return true;
        }
    }
}
