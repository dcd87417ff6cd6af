/*
 * Code-behind for a dimension-configuration control that only loads its XAML; no behaviour is
 * wired here in code.
 */
using System.Windows;
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for DimensionConfigurationView.xaml
/// </summary>
public partial class DimensionConfigurationView : UserControl
{
    public DimensionConfigurationView()
    {
        InitializeComponent();
    }
}
