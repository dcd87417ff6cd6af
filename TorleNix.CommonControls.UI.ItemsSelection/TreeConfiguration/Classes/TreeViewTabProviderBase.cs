using System.ComponentModel;
using TorleNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace TorleNix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Tab provider whose every property raises PropertyChanged when set, so the view follows
    /// picture changes made after the tab is shown.
    /// </summary>
    public abstract class TreeViewTabProviderBase : ITreeViewTabProvider
    {
        private string _tag;
        private string _displayName;
        private string _tabInnerImage;
        private string _tabOutterImage;

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG
        {
            get { return _tag; }
            set { _tag = value; OnPropertyChanged(nameof(TAG)); }
        }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; OnPropertyChanged(nameof(DisplayName)); }
        }

        /// <summary>
        /// The flat (2D) preview picture.
        /// </summary>
        public string TabInnerImage
        {
            get { return _tabInnerImage; }
            set { _tabInnerImage = value; OnPropertyChanged(nameof(TabInnerImage)); }
        }

        /// <summary>
        /// The side (3D) preview picture.
        /// </summary>
        public string TabOutterImage
        {
            get { return _tabOutterImage; }
            set { _tabOutterImage = value; OnPropertyChanged(nameof(TabOutterImage)); }
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
