using System.Linq;
using TorleNix.Wpf.Extensions.ObservableCollections;

namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The views of the main element in priority order; the selected ones get dimensions.
    /// </summary>
    public class MainElementPriorities
    {
        /// <summary>Front, side and back, each once, none selected.</summary>
        public ObservableCollectionEx<PriorityItem<MainElementView>> Priorities { get; } = new ObservableCollectionEx<PriorityItem<MainElementView>>
        {
            new PriorityItem<MainElementView>(MainElementView.Front),
            new PriorityItem<MainElementView>(MainElementView.Side),
            new PriorityItem<MainElementView>(MainElementView.Back)
        };

        /// <summary>True when a selected item is the front view.</summary>
        public bool Front()
        {
            return IsSelected(MainElementView.Front);
        }

        /// <summary>True when a selected item is the side view.</summary>
        public bool Side()
        {
            return IsSelected(MainElementView.Side);
        }

        /// <summary>True when a selected item is the back view.</summary>
        public bool Back()
        {
            return IsSelected(MainElementView.Back);
        }

        private bool IsSelected(MainElementView view)
        {
            return Priorities.Any(p => p.IsSelected && p.Item == view);
        }
    }
}
