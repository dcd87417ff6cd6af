/*
 * Shows the dimension-configuration view model as a dialog, loads it once the window first loads,
 * and closes on either the view model's Close event or a user close. Each close path unhooks the
 * other's handler before acting, so only one of them runs.
 */
using System;
using System.ComponentModel;
using System.Windows;
using TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using TorleNix.Common.UI.ViewInitialization;
using TorleNix.Common.UI.ViewInitialization.ViewInitiliazers;
using TorleNix.Wpf.Preload;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for DimensionConfigurationMainView.xaml
/// </summary>
public partial class DimensionConfigurationMainView
{
   public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
        : this(viewModel, new EmptyViewInitializer())
    {
    }
    public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel,IViewInitializer viewInitializer)
    {
        Preloader.Load();
        this.InitializeComponent();
        viewInitializer.InitializeView(this);
        this.DataContext = viewModel;
        this.Loaded += Load;
        viewModel.Close += CloseView;
        this.Closing += ViewClosing;
    }
    
    private void ViewClosing(object sender, CancelEventArgs e)
    {
        // On a user close, the view model gets CloseView(false) with its Close handler already
        // removed, the dialog result becomes false, and DataContext is released last.
        this.Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -=CloseView;
        ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);
        DialogResult = false;
        DataContext = null;
    }
    private void CloseView(bool result)
    {
        this.Closing -= ViewClosing;
        ((DimensionConfigurationMainViewModel)DataContext).Close -=CloseView;
        this.DialogResult = result;
        this.Close();
    }
    private void Load(object sender,EventArgs args)
    {
        // Unhooked first, so the view model's Load runs only for the first Loaded event.
        this.Loaded -=Load;
        ((DimensionConfigurationMainViewModel)DataContext).Load();
    }
    
}
