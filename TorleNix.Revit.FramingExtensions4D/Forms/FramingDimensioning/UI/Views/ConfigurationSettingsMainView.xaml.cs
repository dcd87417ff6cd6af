/*
 * Shows the settings view model as a dialog that is closed either by the view model's Close event
 * or by the user. Each path unhooks the other's handler first, so only one of them runs its
 * closing logic.
 */
using System.ComponentModel;
using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TorleNix.Common.UI.ViewInitialization;
using TorleNix.Common.UI.ViewInitialization.ViewInitiliazers;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for ConfigurationSettingsMainView.xaml
/// </summary>
public partial class ConfigurationSettingsMainView
{
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }
    public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel,IViewInitializer viewInitializer)
    {
        this.InitializeComponent();
        viewInitializer.InitializeView(this);
        this.DataContext = viewModel;
        viewModel.Close += CloseView;
        this.Closing += ViewClosing;
    }
    
    private void ViewClosing(object sender, CancelEventArgs e)
    {
        // On a user close, Close is unhooked before the view model's CloseView(false) runs, so any
        // Close it raises does not come back here; DataContext is cleared only after its last use.
        this.Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -=CloseView;
        ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        DataContext = null;
    }

    private void CloseView(bool result)
    {
        this.Closing -= ViewClosing;
        ((ConfigurationSettingsMainViewModel)DataContext).Close -=CloseView;
        this.DialogResult = result;
        this.Close();
    }
}
