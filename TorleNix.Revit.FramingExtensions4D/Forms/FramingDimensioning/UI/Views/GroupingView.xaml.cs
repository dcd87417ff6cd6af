using System.Windows.Controls;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GroupingView.xaml
/// </summary>
public partial class GroupingView : UserControl
{
    /// <summary>
    /// Grouping panel, XAML only.
    /// </summary>
    public GroupingView()
    {
        InitializeComponent();
    }
}
