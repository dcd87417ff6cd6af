using System.ComponentModel;

namespace TorleNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// One tab of a settings tree node: its tag, caption and two preview pictures (image paths or
    /// pack URIs).
    /// </summary>
    public interface ITreeViewTabProvider : INotifyPropertyChanged
    {
        string TAG { get; set; }
        string DisplayName { get; set; }
        string TabInnerImage { get; set; }
        string TabOutterImage { get; set; }
    }
}
