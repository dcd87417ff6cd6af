/*
 * Holds two tab classes for start and end connection sheathing, one inner and one outer. Both
 * share the TAG PartEndConnectionSettingsTab. They differ only in caption key, image folder and
 * base name, each set before SetDefaultImages builds the paths.
 */
using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    /// <summary>
    /// Inner variant; its default images are EndConnectionTree_Tab1_2D.png and
    /// EndConnectionTree_Tab1_3D.png under the Start-End-Connection-Inner folder.
    /// </summary>
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
           
        }

        public FreeStartEndInner()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }
    }

    /// <summary>
    /// Outer variant, using the EndConnectionTree_Tab2 images under the Start-End-Connection-Outer
    /// folder.
    /// </summary>
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }

        public FreeStartEndOuter()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }

    }
}
