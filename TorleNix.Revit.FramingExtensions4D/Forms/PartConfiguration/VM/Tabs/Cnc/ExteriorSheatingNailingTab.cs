/*
 * Creates a nailing tab whose tab caption and group box caption come from lookup keys and second
 * strings passed by the caller, so one class serves tabs with different labels. The TAG and the
 * CNC_Nailing_Tab1 image set stay fixed.
 */
using System;
using TorleNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, String groupBoxNameMlCode, String groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            base.GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Runs after BaseImagePath and BaseImageName are set, since it combines the two into
            // the inner and outer image paths.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
