/*
 * Defines the element identification tab with a fixed TAG, a caption looked up under a
 * localization key, and the CNC folder with base name CNC_Mark_Tab. From these, SetDefaultImages
 * derives the inner image CNC_Mark_Tab_2D.png and the outer image CNC_Mark_Tab_3D.png.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
