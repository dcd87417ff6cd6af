/*
 * Wraps a details view model in a dialog window that closes itself when the view model raises
 * Close, using the passed flag as DialogResult. The handlers cast DataContext to
 * ConfigurationSelectionMainViewModel, so the view model passed in must be of that type.
 */
using System.ComponentModel;
using TorleNix.Common.UI;
using Autodesk.Revit.UI;
using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TorleNix.Common.UI.ViewInitialization;
using TorleNix.Common.UI.ViewInitialization.ViewInitiliazers;
using TorleNix.Wpf.Preload;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for ConfigurationSelectionMainView.xaml
/// </summary>
public partial class ConfigurationSelectionMainView
{

    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }
    public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
    {
        Preloader.Load();
        this.InitializeComponent();
        viewInitializer.InitializeView(this);
        this.DataContext = viewModel;
        viewModel.Close += CloseView;
        this.Closing += ViewClosing;
        
    }

    private void ViewClosing(object sender, CancelEventArgs e)
    {
        ((ConfigurationSelectionMainViewModel)DataContext).Close -=CloseView;
    }

    private void CloseView(bool result)
    {
        ((ConfigurationSelectionMainViewModel)DataContext).Close -=CloseView;
        // Setting DialogResult needs a window shown with ShowDialog; the Close handler is removed
        // first, and the ViewClosing that Close triggers then removes it again, which has no
        // effect.
        this.DialogResult = result;
        this.Close();
    }

}
