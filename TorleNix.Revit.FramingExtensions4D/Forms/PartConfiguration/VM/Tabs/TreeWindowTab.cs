/*
 * A plain tab with no images, whose TAG and caption are taken directly from the constructor
 * arguments.
 */
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
