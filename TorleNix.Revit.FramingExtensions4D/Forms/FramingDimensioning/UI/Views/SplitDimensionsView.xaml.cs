/*
 * Code-behind for the split dimensions control; it only loads its XAML.
 */
using System.Windows.Controls;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using Point = System.Windows.Point;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for SplitDimensionsView.xaml
/// </summary>
public partial class SplitDimensionsView : UserControl
{
    /// <summary>
    /// No logic beyond loading its XAML content.
    /// </summary>
    public SplitDimensionsView()
    {
        InitializeComponent();
    }
}
