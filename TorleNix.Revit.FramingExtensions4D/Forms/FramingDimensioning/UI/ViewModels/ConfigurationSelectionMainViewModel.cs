using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>View model of the window where a dimension configuration is chosen.</summary>
public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
{
}
