// Stand-in for the drag and drop library gong-wpf-dragdrop (GongSolutions.Wpf.DragDrop.DragDrop),
// which is not served here. It holds only the attached properties that the parts set.
using System.Windows;

namespace GongSolutions.Wpf.DragDrop
{
    /// <summary>Attached properties that let the user drag items out of and drop items into a list.</summary>
    public static class DragDrop
    {
        /// <summary>Whether items can be dragged out of the element.</summary>
        public static readonly DependencyProperty IsDragSourceProperty =
            DependencyProperty.RegisterAttached("IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false));

        /// <summary>Whether items can be dropped onto the element.</summary>
        public static readonly DependencyProperty IsDropTargetProperty =
            DependencyProperty.RegisterAttached("IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false));

        public static void SetIsDragSource(UIElement target, bool value)
        {
            target.SetValue(IsDragSourceProperty, value);
        }

        public static void SetIsDropTarget(UIElement target, bool value)
        {
            target.SetValue(IsDropTargetProperty, value);
        }
    }
}
