/*
 * Checks that ObservableCollectionEx<Item> forwards an item's PropertyChanged through
 * ItemPropertyChanged only while that item is in the collection. It covers items added at
 * construction or by Add, removed, replaced through the indexer, and dropped by Clear. Each
 * forwarded event is recorded as a sender and property name pair, so the expected list also fixes
 * their order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using TorleNix.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace TorleNix.Tests.Wpf
{
    public class ObservableCollectionExTests
    {
        private class Item : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;
            public void Change(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        [Fact]
        public void ItemPropertyChanged_FollowsItemsInTheCollectionOnly()
        {
            var present = new Item();
            var removed = new Item();
            var replaced = new Item();
            var cleared = new Item();
            var list = new ObservableCollectionEx<Item> { present, removed, replaced };
            var seen = new List<(object, string)>();
            list.ItemPropertyChanged += (s, e) => seen.Add((s, e.PropertyName));

            var added = new Item();
            list.Add(added);
            list.Remove(removed);
            // After the removal the list is present, replaced, added, so index 1 swaps replaced
            // for cleared.
            list[1] = cleared;

            present.Change("A");
            added.Change("B");
            removed.Change("C");
            replaced.Change("D");
            cleared.Change("E");
            list.Clear();
            present.Change("F");
            cleared.Change("G");

            Assert.Equal(new List<(object, string)> { (present, "A"), (added, "B"), (cleared, "E") }, seen);
        }
    }
}
