/*
 * Code-behind for the measure details section control; it only loads its XAML.
 */
using System.Windows.Controls;
using System.Windows.Input;
using Image = System.Windows.Controls.Image;
using ListBox = System.Windows.Controls.ListBox;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using Point = System.Windows.Point;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureDetailsSectionView.xaml
/// </summary>
public partial class MeasureDetailsSectionView : UserControl
{
    /// <summary>
    /// The class has no members beyond this constructor, so any interaction comes from the XAML.
    /// </summary>
    public MeasureDetailsSectionView()
    {
        InitializeComponent();
    }
}
