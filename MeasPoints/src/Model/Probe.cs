/*
 * Describes a touch probe: the parameters written to the FENVIVIA header, plus a stack of
 * cylindrical or conical segments used to draw it. Probe and ProbeSegment are XML-serializable
 * settings. ProbeGeometry.GetSolids turns the segment list into ProbeSolid pieces placed end to
 * end along an axis, starting at the ball centre.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace MeasPoints.Model {
    /// <summary>
    /// Dotyková sonda: parametry pro FENVIVIA a profil segmentů o známé délce a průměru.
    /// </summary>
    public sealed class Probe {
        /// <summary>
        /// Not serialized. The diameter uses the current culture with up to three decimals, so 4.0
        /// shows as "Ø 4 mm" and 2.54 as "Ø 2.54 mm", and any description follows after an en dash.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string DisplayText => Name + "  (Ø " + Diameter.ToString("0.###", CultureInfo.CurrentCulture) + " mm)"
            + (string.IsNullOrEmpty(Description) ? "" : " – " + Description);

        [XmlAttribute] public string Name { get; set; } = "";
        [XmlAttribute] public string Description { get; set; } = "";
        /// <summary>
        /// The FENVIVIA writer halves this to get the ball radius used in path calculation.
        /// </summary>
        [XmlAttribute] public double Diameter { get; set; } = 4.0;
        [XmlAttribute] public string ProbeType { get; set; } = "Sphere";
        [XmlAttribute] public double Approach { get; set; } = 10;
        [XmlAttribute] public double Retract { get; set; } = 10;
        [XmlAttribute] public double Search { get; set; } = 10;
        [XmlAttribute] public string Sensor { get; set; } = "";
        [XmlAttribute] public int ToolNumber { get; set; } = 1;

        /// <summary>Segmenty od špičky dotykové koule; popis profilu pro 3D grafiku.</summary>
        [XmlArray("Segments"), XmlArrayItem("Segment"), Browsable(false)]
        public List<ProbeSegment> Segments { get; set; } = new List<ProbeSegment>();
    }

    /// <summary>Segment profilu sondy (válec nebo kužel).</summary>
    public sealed class ProbeSegment {
        /// <summary>Průměr na horním konci segmentu; 0 = válec.</summary>
        [XmlAttribute]
        public double TopDiameter { get; set; }

        /// <summary>
        /// A TopDiameter of zero or below falls back to Diameter, which makes the segment a
        /// cylinder.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public double TopDiameterEffective => TopDiameter > 0 ? TopDiameter : Diameter;

        [XmlAttribute] public double Length { get; set; } = 10.0;
        [XmlAttribute] public double Diameter { get; set; } = 2;
    }

    /// <summary>Sestavený segment sondy v prostoru.</summary>
    public sealed class ProbeSolid {
        public Vec3 Bottom { get; set; }       // dolní konec segmentu
        public Vec3 Top { get; set; }          // horní konec segmentu
        public double BottomRadius { get; set; }
        public double TopRadius { get; set; }
        public int SegmentIndex { get; set; }
        public double Length => (Top - Bottom).Length;
        /// <summary>
        /// Radii that differ by less than 1e-9 count as a cylinder.
        /// </summary>
        public bool IsCylinder => Math.Abs(TopRadius - BottomRadius) < 1e-9;
    }

    /// <summary>Generuje tvar sondy podél zadané osy.</summary>
    public static class ProbeGeometry {

        /// <summary>Segmenty od středu koule po směru osy.</summary>
        public static List<ProbeSolid> GetSolids(Probe probe, Vec3 ballCenter, Vec3 axis) {
            var res = new List<ProbeSolid>();
            // A null probe or a null segment list gives an empty list rather than an exception.
            if (probe?.Segments == null) return res;
            var ax = axis.Normalized();
            double pos = 0;
            for (int i = 0; i < probe.Segments.Count; i++) {
                var seg = probe.Segments[i];
                // Segments with zero or negative length are skipped without advancing pos, yet
                // SegmentIndex still records the original list index.
                if (seg.Length <= 0) continue;
                res.Add(new ProbeSolid {
                    Bottom = ballCenter + ax * pos,
                    Top = ballCenter + ax * (pos + seg.Length),
                    BottomRadius = seg.Diameter / 2.0,
                    TopRadius = seg.TopDiameterEffective / 2.0,
                    SegmentIndex = i
                });
                // Example: segment lengths 10 and 20 give solids spanning 0–10 and 10–30 from the
                // ball centre along the axis.
                pos += seg.Length;
            }
            return res;
        }
    }
}
