/*
 * Builds the common measure rule settings control and makes its ordered details list draggable.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace TorleNix.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

/// <summary>
/// Interaction logic for MeasureRuleCommonSettingsView.xaml
/// </summary>
public partial class MeasureRuleCommonSettingsView : UserControl
{
    public MeasureRuleCommonSettingsView()
    {
        InitializeComponent();
        // Marking the list as both drag source and drop target lets its entries be dragged and
        // dropped within the same list.
        DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
        DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
    
    }
}
