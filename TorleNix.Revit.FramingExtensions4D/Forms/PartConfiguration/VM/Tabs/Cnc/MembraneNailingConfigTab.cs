/*
 * Sets up the membrane nailing tab with a fixed TAG and a caption looked up under
 * globalCaptionMembraneNailing. Its images use the MembraneNailing_Tab set, so the defaults end in
 * MembraneNailing_Tab_2D.png and MembraneNailing_Tab_3D.png.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;

namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing",
                "Membrane Nailing");
            BaseImagePath = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = "MembraneNailing_Tab";
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
