/*
 * Sets up the free end connection sheathing tab with the shared PartEndConnectionSettingsTab TAG.
 * Its images come from the Free-End-Outer folder with base name EndConnectionTree_Tab4, giving
 * EndConnectionTree_Tab4_2D.png and EndConnectionTree_Tab4_3D.png by default.
 */
using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }
    }
}
