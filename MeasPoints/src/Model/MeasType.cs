/*
 * Two kinds of measurement entry, Measure or Preset, stored as 0 and 1.
 */
namespace MeasPoints.Model
{
    public enum MeasType
    {
        Measure = 0,
        Preset = 1,
    }
}
