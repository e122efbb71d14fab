/*
 * Three possible origins of settings: Shared, Cache or Default.
 */
namespace MeasPoints.Settings
{
    public enum SettingsSource { Shared, Cache, Default }
}
