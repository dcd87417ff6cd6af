using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>View model of the window with the settings of the dimension configurations.</summary>
public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
{
}
