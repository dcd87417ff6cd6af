/*
 * Sets up the V connection tab for the outer corner and inner sheathing. It uses the
 * LConnectionTree_Tab1 file names, taken from the V folder Outer-Corner-Inner-Sheating.
 */
using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public bool IsModification { get; set; }

        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab1";

            SetDefaultImages();
        }
    }
}
