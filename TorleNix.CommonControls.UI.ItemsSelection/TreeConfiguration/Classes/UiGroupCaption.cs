namespace TorleNix.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A settings group caption naming the picture variants its tab shows while the pointer is
    /// over it: DisplayImage for the flat (2D) picture, DisplayImageSecondary for the side (3D)
    /// one. Blank means the tab's default picture.
    /// </summary>
    public class UiGroupCaption
    {
        public string DisplayImage { get; set; }

        public string DisplayImageSecondary { get; set; }
    }
}
