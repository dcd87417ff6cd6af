/*
 * Provides the smart dimensions tab with a fixed tag, a caption obtained from GetString, and fixed
 * side and inner images.
 */
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace TorleNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// smart dimensions
    /// </summary>
    public class SmartDimensioningTabProvider : TreeViewTabProviderBase
    {
        public SmartDimensioningTabProvider()
        {
            TAG = "SmartDimensioningTabTemplate";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionSmartDimensions");
            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\SmartDimensionsSide.png";
            TabInnerImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\Tabs\SmartDimensionsBottom.png";
        }

        /// <summary>
        /// Left empty so the reflective refresh in the tree window finds the method and leaves both
        /// images as set in the constructor.
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

        }
    }
}
