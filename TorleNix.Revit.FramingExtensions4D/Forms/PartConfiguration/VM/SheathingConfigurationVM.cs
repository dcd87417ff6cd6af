namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Settings of the sheathing part configuration, handed to each of its tabs when their
    /// pictures are refreshed.
    /// </summary>
    public class SheathingConfigurationVM
    {
    }
}
