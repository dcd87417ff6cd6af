/*
 * Sets up the inner sheathing tab for additional opening offsets. Its TAG
 * AdditionalOpeningOffsetTab is shared with the outer variant, and it uses the same
 * Sheathing_LayoutTree_Tab1 images as the other inner layout tabs.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

        public AdditionalOpeningOffsetInnerTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            SetDefaultImages();
        }
    }
}
