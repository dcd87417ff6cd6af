/*
 * Creates the interior nailing tab. The caller supplies the lookup keys and second strings for the
 * tab caption and the group box caption. The images come from the CNC_Nailing_Tab1 set, so the
 * default inner image ends in CNC_Nailing_Tab1_2D.png.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "InteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            base.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1"; 
            // Needs the path and name set above, which it joins into both image paths.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
