/*
 * Defines the XML shape of points and vectors in a project file, where each property becomes an
 * attribute named by its XmlAttribute string. Changing that string changes the file format.
 * ProjectVec copies a Vec3 in and out component by component.
 */
using System.Xml.Serialization;
using MeasPoints.Model;

namespace MeasPoints.Export {
    /// <summary>
    /// Bod v souboru projektu: poloha a normála v UCS projektu, barva plochy (#RRGGBB) a tolerance.
    /// </summary>
    public sealed class ProjectPoint {
        [XmlAttribute("name")] public string Name { get; set; }
        [XmlAttribute("feature")] public string Feature { get; set; }
        [XmlAttribute("x")] public double X { get; set; }
        [XmlAttribute("y")] public double Y { get; set; }
        [XmlAttribute("z")] public double Z { get; set; }
        [XmlAttribute("nx")] public double NX { get; set; }
        [XmlAttribute("ny")] public double NY { get; set; }
        [XmlAttribute("nz")] public double NZ { get; set; }
        /// <summary>
        /// Color and Tolerance are strings, so XmlSerializer writes no attribute for them when they
        /// are null.
        /// </summary>
        [XmlAttribute("color")] public string Color { get; set; }
        [XmlAttribute("tolerance")] public string Tolerance { get; set; }
    }

    /// <summary>Vektor (bod nebo směr) v souboru projektu.</summary>
    public sealed class ProjectVec {
        [XmlAttribute("x")] public double X { get; set; }
        [XmlAttribute("y")] public double Y { get; set; }
        [XmlAttribute("z")] public double Z { get; set; }

        public static ProjectVec From(Vec3 v) => new ProjectVec { X = v.X, Y = v.Y, Z = v.Z };

        /// <summary>
        /// From followed by ToVec3 returns the same three components.
        /// </summary>
        public Vec3 ToVec3() => new Vec3(X, Y, Z);
    }
}
