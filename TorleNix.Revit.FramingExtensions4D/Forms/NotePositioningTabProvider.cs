/*
 * Provides the note positioning tab, whose inner image is chosen from the note underline and
 * corner settings each time RefreshTabImages runs, while the side image stays fixed.
 */
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// note positioning
    /// </summary>
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";

            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\NotePositioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {


                // Suffixes are appended in the fixed order T, B, L, R, then C; for example,
                // underlines on the top and right with corners joined give NotePositioningTRC.png.
                string imageName = "NotePositioning";

                // The four side flags only count while underlines are switched on; otherwise only
                // the corner flag can change the name.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {


                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                        imageName += "T";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                        imageName += "B";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                        imageName += "L";
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                        imageName += "R";

                }

                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                    imageName += "C";

                imageName += ".png";



                // Reached only if every settings read succeeded; an exception skips this
                // assignment and leaves the previous inner image in place.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }
}
