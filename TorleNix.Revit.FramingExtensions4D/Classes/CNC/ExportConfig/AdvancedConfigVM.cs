namespace TorleNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Advanced CNC export settings, handed to each CNC tab when its pictures are refreshed.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
