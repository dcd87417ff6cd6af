using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// One entry of a priority list: the item and whether it is selected.
    /// </summary>
    public class PriorityItem<T> : NotifyingSettings
    {
        private T _item;
        private bool _isSelected;

        public PriorityItem(T item)
        {
            _item = item;
        }

        public T Item
        {
            get { return _item; }
            set { Set(ref _item, value); }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set { Set(ref _isSelected, value); }
        }
    }
}
