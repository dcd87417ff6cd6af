/*
 * Each insert, replace, remove and clear runs through these overrides, which add or drop one
 * PropertyChanged subscription per stored slot before the base change, so ItemPropertyChanged
 * follows the items held.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace TorleNix.Wpf.Extensions.ObservableCollections
{
    /// <summary>
    /// ObservableCollection that also raises ItemPropertyChanged, with the item as sender, when a
    /// property of any item it holds changes. Items that do not implement
    /// INotifyPropertyChanged are held but not watched.
    /// </summary>
    public class ObservableCollectionEx<T> : ObservableCollection<T>
    {
        public event PropertyChangedEventHandler ItemPropertyChanged;

        protected override void InsertItem(int index, T item)
        {
            Watch(item);
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            // Unwatch first, so setting an item over itself leaves one subscription, not two.
            Unwatch(this[index]);
            Watch(item);
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            Unwatch(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            // Base ClearItems bypasses RemoveItem, so each item is unwatched here; otherwise it
            // would keep raising events into this collection.
            foreach (T item in this)
            {
                Unwatch(item);
            }
            base.ClearItems();
        }

        private void Watch(T item)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                // An item held twice is subscribed twice and raises ItemPropertyChanged twice per
                // change; null fails the type test.
                notifying.PropertyChanged += OnItemPropertyChanged;
            }
        }

        private void Unwatch(T item)
        {
            if (item is INotifyPropertyChanged notifying)
            {
                notifying.PropertyChanged -= OnItemPropertyChanged;
            }
        }

        private void OnItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ItemPropertyChanged?.Invoke(sender, e);
        }
    }
}
