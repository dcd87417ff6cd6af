/*
 * Sets up the CNC nailing tab with a fixed TAG and one localized caption used as both tab name and
 * group box name, plus the folder and base name for its images.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            base.GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Must come after the two assignments above, because both image paths are built from
            // them.
            SetDefaultImages();
        }
    }
}
