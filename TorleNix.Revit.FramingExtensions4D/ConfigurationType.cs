namespace TorleNix.Revit.FramingExtensions4D
{
    /// <summary>
    /// The kind of framing configuration a tree is built for.
    /// </summary>
    public enum ConfigurationType
    {
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting
    }
}
