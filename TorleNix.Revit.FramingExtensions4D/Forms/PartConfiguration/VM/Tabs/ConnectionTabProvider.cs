/*
 * Sets up the T connection tab for inner sheathing, taking its caption from the Ac.Mui
 * Localization lookup and its images from the T folder with base name TConnectionTree_Tab1.
 */
using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Plain settable flag; its value has no effect on the caption or the images.
        /// </summary>
        public bool IsModification { get; set; }

        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
