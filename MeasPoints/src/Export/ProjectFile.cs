/*
 * Persists a MeasProject as an XmlSerializer document. FromProject copies the UCS, the probe name,
 * the approach values, an optional preset box and the points into serializable holder classes.
 * Save writes them through a temporary file, and Load reads them back, checking the version and
 * that a UCS is present. GetUcs, GetPresetTop and GetPoints then rebuild model objects. Only the
 * probe's name is stored, not its parameters, and GetUcs dereferences Ucs without a check, so it
 * relies on Load or on the caller having set it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using MeasPoints.Model;
using MeasPoints.Settings;
namespace MeasPoints.Export {
    /// <summary>
    /// Projekt doplňku: stav seznamu bodů uložený do XML.
    /// Ukládá se vedle FENVIVIA se stejným názvem a příponou .mpx.
    /// </summary>
    [XmlRoot("MeasPointsProject")]
    public sealed class ProjectFile {
        /// <summary>
        /// Load rejects files with a higher version; files with an equal or lower version load.
        /// </summary>
        public const int CurrentVersion = 1;
        public const string Extension = ".mpx";

        [XmlAttribute("version")] public int Version { get; set; } = CurrentVersion;
        [XmlAttribute("type")] public MeasType Type { get; set; }
        /// <summary>
        /// Local time in the sortable 's' form, without a time zone offset.
        /// </summary>
        [XmlAttribute("saved")] public string Saved { get; set; }
        [XmlAttribute("partName")] public string PartName { get; set; }
        public ProjectUcs Ucs { get; set; }
        public ProjectProbe Probe { get; set; }
        public ProjectValues Values { get; set; }
        public ProjectBox PresetTop { get; set; }
        [XmlArray("Points"), XmlArrayItem("Point")] public List<ProjectPoint> Points { get; set; }
            = new List<ProjectPoint>();

        /// <summary>Cesta k .mpx souboru vedle cesty FENVIVIA.</summary>
        public static string PathForXml(string xmlPath)
            => Path.ChangeExtension(xmlPath, Extension);

        /// <summary>
        /// Reads project.Ucs without a null check, so the project must have a UCS. PresetTop is
        /// stored only for Preset projects that have a box; otherwise it stays null and its element
        /// is left out. An empty FaceColor becomes a null Color, and the serializer omits null
        /// attributes.
        /// </summary>
        public static ProjectFile FromProject(MeasProject project, string partPath) {
            var u = project.Ucs;
            return new ProjectFile {
                Type = project.Type,
                Saved = DateTime.Now.ToString("s"),
                PartName = partPath,
                Ucs = new ProjectUcs {
                    Name = u.Name, Origin = ProjectVec.From(u.Origin), XAxis = ProjectVec.From(u.XAxis),
                    YAxis = ProjectVec.From(u.YAxis), ZAxis = ProjectVec.From(u.ZAxis)
                },
                Probe = new ProjectProbe { Name = project.Probe?.Name },
                Values = new ProjectValues {
                    ApproachDistance = project.ApproachDistance, ZClear = project.ZClear
                },
                PresetTop = project.Type == MeasType.Preset && project.PresetTop != null
                    ? new ProjectBox { Min = ProjectVec.From(project.PresetTop.Min),
                                       Max = ProjectVec.From(project.PresetTop.Max) }
                    : null,
                Points = project.Points.Select(p => new ProjectPoint {
                    Name = p.Name, Feature = p.Feature,
                    X = p.Position.X, Y = p.Position.Y, Z = p.Position.Z,
                    NX = p.Normal.X, NY = p.Normal.Y, NZ = p.Normal.Z,
                    Color = p.FaceColor.IsEmpty ? null : SharedSettings.ToHex(p.FaceColor),
                    Tolerance = p.ToleranceLabel
                }).ToList()
            };
        }

        public UcsFrame GetUcs() => new UcsFrame(Ucs.Name, Ucs.Origin.ToVec3(), Ucs.XAxis.ToVec3(),
            Ucs.YAxis.ToVec3(), Ucs.ZAxis.ToVec3());

        public Box3 GetPresetTop()
            => PresetTop == null ? null : new Box3(PresetTop.Min.ToVec3(), PresetTop.Max.ToVec3());

        /// <summary>
        /// An empty Feature string comes back as null. Normals are normalized again, so vectors
        /// edited in the file still yield unit length.
        /// </summary>
        public List<MeasPoint> GetPoints() => Points.Select(p => {
            SharedSettings.TryParseHex(p.Color, out System.Drawing.Color c);
            return new MeasPoint {
                Name = p.Name, Feature = string.IsNullOrEmpty(p.Feature) ? null : p.Feature,
                Position = new Vec3(p.X, p.Y, p.Z), Normal = new Vec3(p.NX, p.NY, p.NZ).Normalized(),
                FaceColor = c,
                ToleranceLabel = p.Tolerance
            };
        }).ToList();

        /// <summary>
        /// Serializes into path + ".tmp" first and only then swaps it in, so a failed serialization
        /// leaves an existing project untouched. File.Replace needs an existing target, hence the
        /// Move branch. The file is written as UTF-8 with a BOM.
        /// </summary>
        public void Save(string path) {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var tmp = path + ".tmp";
            using (XmlWriter xml = XmlWriter.Create(tmp, new XmlWriterSettings {
                Indent = true, Encoding = new System.Text.UTF8Encoding(true)
            })) {
                new XmlSerializer(typeof(ProjectFile)).Serialize(xml, this);
            }
            if (File.Exists(path)) File.Replace(tmp, path, null);
            else File.Move(tmp, path);
        }

        /// <summary>
        /// XmlSerializer's own errors propagate unchanged. The two checks add InvalidDataException
        /// for a newer format and for a missing Ucs.
        /// </summary>
        public static ProjectFile Load(string path) {
            var ser = new XmlSerializer(typeof(ProjectFile));
            using (XmlReader r = XmlReader.Create(path)) {
                var proj = (ProjectFile)ser.Deserialize(r);
                if (proj.Version > CurrentVersion)
                    throw new InvalidDataException("Soubor projektu má novější verzi formátu (" + proj.Version
                        + ") než doplněk (" + CurrentVersion + ").");
                if (proj.Ucs == null)
                    throw new InvalidDataException("Soubor projektu neobsahuje UCS.");
                return proj;
            }
        }
    }

    /// <summary>
    /// XML form of a UCS. The axes are stored as given and normalized again when GetUcs builds the
    /// UcsFrame.
    /// </summary>
    public sealed class ProjectUcs {
        [XmlAttribute("name")] public string Name { get; set; }
        public ProjectVec Origin { get; set; }
        public ProjectVec XAxis { get; set; }
        public ProjectVec YAxis { get; set; }
        public ProjectVec ZAxis { get; set; }
    }

    /// <summary>
    /// Only the probe name survives saving; the full probe has to be found again by that name.
    /// </summary>
    public sealed class ProjectProbe {
        [XmlAttribute("name")] public string Name { get; set; }
    }

    /// <summary>
    /// Both values are written as XML attributes named approach and zClear.
    /// </summary>
    public sealed class ProjectValues {
        [XmlAttribute("approach")] public double ApproachDistance { get; set; }
        [XmlAttribute("zClear")] public double ZClear { get; set; }
    }

    /// <summary>
    /// Present only for Preset projects; GetPresetTop returns null when it is absent.
    /// </summary>
    public sealed class ProjectBox {
        public ProjectVec Min { get; set; }
        public ProjectVec Max { get; set; }
    }
}
