using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

/// <summary>
/// View model of the window where dimension configurations are edited; they are read from the
/// given source when the window shows.
/// </summary>
public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
{
    private readonly Func<IEnumerable<object>> _readConfigurations;

    public DimensionConfigurationMainViewModel(Func<IEnumerable<object>> readConfigurations)
    {
        _readConfigurations = readConfigurations;
    }

    /// <summary>The configurations the window shows; filled by <see cref="Load"/>.</summary>
    public ObservableCollection<object> Configurations { get; } = new ObservableCollection<object>();

    /// <summary>Reads the configurations from the source in place of those shown.</summary>
    public void Load()
    {
        Configurations.Clear();
        foreach (object configuration in _readConfigurations())
        {
            Configurations.Add(configuration);
        }
    }
}
