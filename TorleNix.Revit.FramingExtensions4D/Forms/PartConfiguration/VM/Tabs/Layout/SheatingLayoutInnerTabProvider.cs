/*
 * Sets up the inner sheathing layout tab with TAG SheathingLayoutTab. Its default images are
 * Sheathing_LayoutTree_Tab1_2D.png and Sheathing_LayoutTree_Tab1_3D.png in the SheathingLayout
 * folder.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

        public SheatingLayoutInnerTabProvider()
        {
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }
    }
}
