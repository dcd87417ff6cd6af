/*
 * Sets up the V connection tab for the inner corner and outer sheathing. It uses the
 * LConnectionTree_Tab4 file names, taken from the V folder Inner-Corner-Outer-Sheating.
 */
using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {

        public bool IsModification { get; set; }

        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }
    }
}
