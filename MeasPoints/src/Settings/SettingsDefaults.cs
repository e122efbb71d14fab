using System.Xml.Serialization;

namespace MeasPoints.Settings
{
    /// <summary>Defaults offered in Settings.</summary>
    public sealed class SettingsDefaults
    {
        /// <summary>
        /// Initialisers are the values for a fresh object and for attributes missing from an older
        /// XML file. Units are mm except PreviewTransparency in percent.
        /// </summary>
        [XmlAttribute] public double ApproachDistance { get; set; } = 3.0;
        [XmlAttribute] public double ZClearOffset { get; set; } = 10.0;
        /// <summary>
        /// Percent; the dialog allows 0 to 100.
        /// </summary>
        [XmlAttribute] public int PreviewTransparency { get; set; } = 50;

        /// <summary>Default approach Feed.</summary>
        [XmlAttribute] public double Feed { get; set; } = 500.0;

        /// <summary>Preset – distance of the construction points from the surface edge [mm].</summary>
        [XmlAttribute] public double PresetEdgeOffset { get; set; } = 2.0;

        /// <summary>Preset – how deep below the surface the measuring planes sit [mm].</summary>
        [XmlAttribute] public double PresetDepth { get; set; } = 2.0;

        /// <summary>Collision-avoidance: required standoff when transiting over the model.</summary>
        [XmlAttribute] public double SafetyDistance { get; set; } = 1.0;
    }
}
