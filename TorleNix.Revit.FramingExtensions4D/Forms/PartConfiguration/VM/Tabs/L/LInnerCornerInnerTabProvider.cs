/*
 * Sets up the L connection tab for the inner corner and inner sheathing. Its images come from the
 * Inner-Corner-Inner-Sheating folder with base name LConnectionTree_Tab2, and its TAG is shared
 * with the other corner tabs.
 */
using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Settable flag with no effect on the tab's caption or images.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";

            SetDefaultImages();
        }
    }
}
