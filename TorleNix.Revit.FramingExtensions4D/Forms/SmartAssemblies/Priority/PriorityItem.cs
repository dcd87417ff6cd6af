using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// One entry of a priority list: the item and whether it is selected.
    /// </summary>
    public class PriorityItem<T> : NotifyingSettings
    {
        private bool _isSelected;

        public PriorityItem(T item)
        {
            Item = item;
        }

        public T Item { get; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(ref _isSelected, value); }
        }
    }
}
