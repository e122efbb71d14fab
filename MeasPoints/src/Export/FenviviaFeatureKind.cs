namespace MeasPoints.Export
{
    /// <summary>
    /// Feature kind written to the Fenvivia export.
    /// </summary>
    public enum FenviviaFeatureKind
    {
        Plane = 0,
        Line = 1,
    }
}
