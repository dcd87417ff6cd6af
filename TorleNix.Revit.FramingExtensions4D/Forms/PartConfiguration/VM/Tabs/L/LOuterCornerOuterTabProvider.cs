/*
 * Sets up the L connection tab for the outer corner and outer sheathing, using the
 * LConnectionTree_Tab3 images in the Outer-Corner-Outer-Sheating folder and the TAG shared by the
 * corner tabs.
 */
using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {

        /// <summary>
        /// Settable flag, independent of the caption and image paths set below.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }

        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }
    }
}
