using TorleNix.Wpf.Extensions.Base;
using TorleNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace TorleNix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Tab that can add another tab like it, or remove itself, through actions its owner hands
    /// in. Each command runs its action with this tab; it is enabled while the action is set and
    /// its can-function (if any) says yes. After either runs, both commands raise
    /// CanExecuteChanged, as the tab count behind the can-functions may have changed.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;
        private string _groupBoxDisplayName;
        private bool _tabOutterImageVisible = true;
        private object _data;

        /// <param name="canAddTab">Null: adding is allowed whenever there is an add action.</param>
        /// <param name="canRemoveTab">Null: removing is allowed whenever there is a remove action.</param>
        public TreeViewTabProviderWithAddRemove(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab = null,
            WeakFunc<bool> canRemoveTab = null)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
            AddTabCommand = new RelayCommandWithRS(
                p => Run(_addTabAction),
                p => _addTabAction != null && (_canAddTab == null || _canAddTab.Execute()));
            RemoveTabCommand = new RelayCommandWithRS(
                p => Run(_removeTabAction),
                p => _removeTabAction != null && (_canRemoveTab == null || _canRemoveTab.Execute()));
        }

        public RelayCommandWithRS AddTabCommand { get; }

        public RelayCommandWithRS RemoveTabCommand { get; }

        /// <summary>
        /// Caption of the group box around the tab's settings.
        /// </summary>
        public string GroupBoxDisplayName
        {
            get { return _groupBoxDisplayName; }
            set { _groupBoxDisplayName = value; OnPropertyChanged(nameof(GroupBoxDisplayName)); }
        }

        /// <summary>
        /// Whether the side (3D) picture is shown; true until set.
        /// </summary>
        public bool TabOutterImageVisible
        {
            get { return _tabOutterImageVisible; }
            set { _tabOutterImageVisible = value; OnPropertyChanged(nameof(TabOutterImageVisible)); }
        }

        /// <summary>
        /// The settings object the tab's content binds to.
        /// </summary>
        public object Data
        {
            get { return _data; }
            set { _data = value; OnPropertyChanged(nameof(Data)); }
        }

        private void Run(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            action?.Execute(this);
            AddTabCommand.RaiseCanExecuteChanged();
            RemoveTabCommand.RaiseCanExecuteChanged();
        }
    }
}
