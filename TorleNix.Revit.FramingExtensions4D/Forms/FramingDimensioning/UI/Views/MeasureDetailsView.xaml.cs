/*
 * Code-behind for the measure details control; apart from loading its XAML it has no logic.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsView.xaml
/// </summary>
public partial class MeasureDetailsView : UserControl
{
    public MeasureDetailsView()
    {
        InitializeComponent();
    }
}
