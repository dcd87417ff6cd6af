using TorleNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using TorleNix.Wpf.Extensions.ObservableCollections;

namespace TorleNix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One node of a settings tree: caption, tag, icon and the tabs shown when it is selected.
    /// </summary>
    public class TreeViewNodeProvider
    {
        public TreeViewNodeProvider(string caption, ObservableCollectionEx<ITreeViewTabProvider> tabs, string tag)
        {
            DisplayName = caption;
            TabsProvider = tabs;
            TAG = tag;
        }

        public string DisplayName { get; }

        public string TAG { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        /// <summary>
        /// The node's icon, an image path or pack URI.
        /// </summary>
        public string ImageResourceName { get; set; }
    }
}
