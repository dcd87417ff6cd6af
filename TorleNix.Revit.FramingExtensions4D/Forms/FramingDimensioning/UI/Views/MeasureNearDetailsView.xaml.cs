/*
 * Code-behind for the near-details measure control; it only loads its XAML.
 */
using System.Windows;
using System.Windows.Input;
using GongSolutions.Wpf.DragDrop;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using UserControl = System.Windows.Controls.UserControl;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureNearDetailsView.xaml
/// </summary>
public partial class MeasureNearDetailsView : UserControl
{
    /// <summary>
    /// Nothing is wired here, so its behaviour is defined in XAML.
    /// </summary>
    public MeasureNearDetailsView()
    {
        InitializeComponent();
    }
}
