using System.IO;
using System.Xml.Serialization;

namespace MeasPoints.Settings
{
    /// <summary>
    /// Per-user settings stored as local.xml in LocalDir.
    /// </summary>
    [XmlRoot("MeasPointsLocal")]
    public sealed class LocalSettings
    {
        /// <summary>Path of the shared folder holding MeasPointsSettings.xml.</summary>
        public string SharedFolder { get; set; } = "";

        /// <summary>Debug mode – verbose logging of a MeasPoints run.</summary>
        public bool Debug { get; set; }
    }
}
