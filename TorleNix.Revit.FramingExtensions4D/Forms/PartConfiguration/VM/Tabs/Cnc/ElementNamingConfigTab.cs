/*
 * Builds a tab with an element identification caption and the CNC_Mark_Tab image set.
 * SetDefaultImages runs last so that the 2D and 3D paths use the folder and base name just
 * assigned; the outer image, for example, ends in CNC_Mark_Tab_3D.png.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", 
                "Element Identification");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Mark_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
