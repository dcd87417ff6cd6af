using TorleNix.Wpf.Extensions.ObservableCollections;

namespace TorleNix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a settings tree window: the settings object it edits and the tree's nodes,
    /// which derived windows fill.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object settings)
        {
            Settings = settings;
        }

        public object Settings { get; }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
