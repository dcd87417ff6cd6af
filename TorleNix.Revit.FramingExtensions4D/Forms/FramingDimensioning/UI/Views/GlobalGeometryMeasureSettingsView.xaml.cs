/*
 * Code-behind for the global geometry measure settings control; it only loads its XAML-defined
 * content.
 */
using System.Windows.Controls;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for GlobalGeometryMeasureSettingsView.xaml
/// </summary>
public partial class GlobalGeometryMeasureSettingsView : UserControl
{
    public GlobalGeometryMeasureSettingsView()
    {
        InitializeComponent();
    }
}
