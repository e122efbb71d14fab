using System.Xml.Serialization;
namespace MeasPoints.Model {
    /// <summary>
    /// Tolerance pro FENVIVIA: popisek a horní/dolní mez.
    /// </summary>
    public sealed class ToleranceDef {
        [XmlAttribute] public string Label { get; set; } = "";
        [XmlAttribute] public double Upper { get; set; }
        [XmlAttribute] public double Lower { get; set; }
        [XmlAttribute] public bool IsDefault { get; set; }
    }

    /// <summary>Barva plochy spojená s tolerancí.</summary>
    public sealed class ColorTolerance {
        /// <summary>
        /// Text in #RRGGBB form.
        /// </summary>
        [XmlAttribute] public string Color { get; set; } = "#000000";   // #RRGGBB
        /// <summary>
        /// Holds a ToleranceDef.Label, which ties a face colour to a tolerance.
        /// </summary>
        [XmlAttribute] public string Tolerance { get; set; } = "";      // popisek tolerance
    }
}
