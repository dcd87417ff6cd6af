/*
 * Code-behind for the measurement near-details control; it only loads its XAML.
 */
using System.Windows;
using System.Windows.Input;
using GongSolutions.Wpf.DragDrop;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using UserControl = System.Windows.Controls.UserControl;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasurementNearDetailsView.xaml
/// </summary>
public partial class MeasurementNearDetailsView : UserControl
{
    /// <summary>
    /// No handlers or data are set here; its behaviour comes from the XAML.
    /// </summary>
    public MeasurementNearDetailsView()
    {
        InitializeComponent();
    }
}
