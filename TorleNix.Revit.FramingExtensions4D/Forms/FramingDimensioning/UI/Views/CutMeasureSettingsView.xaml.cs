/*
 * Code-behind for a settings control whose layout and bindings come from its XAML.
 */
using System.Windows.Controls;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for CutMeasureSettingsView.xaml
/// </summary>
public partial class CutMeasureSettingsView : UserControl
{
    public CutMeasureSettingsView()
    {
        InitializeComponent();
    }
}
