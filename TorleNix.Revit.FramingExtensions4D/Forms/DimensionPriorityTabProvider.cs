/*
 * Provides the tab for dimensioning priority and notes, giving it a fixed tag, caption and inner
 * image, and swapping its side image according to which priority entry is selected in the
 * settings. The side image starts as the base file set in the constructor. Each call to
 * RefreshTabImages rebuilds the file name from the selected item's type and points TabOutterImage
 * at it, so the tab follows the selection as the settings change.
 */
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// dimensioning priority
    /// </summary>
    public class DimensionPriorityTabProvider : TreeViewTabProviderBase
    {
        public DimensionPriorityTabProvider()
        {
            TAG = "DimensioningPriority";
            DisplayName = "Dimensioning Priority and Notes";

            // Pack URIs that resolve images embedded as resources in this assembly; the side image
            // here is the same file RefreshTabImages produces when nothing is selected.
            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\DimensionPrioritySide.png";
            TabInnerImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\Tabs\DimensioningPriority.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                // The base name is kept when no entry is selected or when its type has no case
                // below, so those states fall back to the default side image.
                string imageName = "DimensionPrioritySide";
                try
                {
                    // Find returns the first entry with IsSelected set, so if several are selected
                    // only the earliest in the list decides the image.
                    var selected = settings.DimesnionPrioritys.Priority.Find(x => x.IsSelected);
                    {
                        if (selected != null)
                            switch (selected.Item)
                            {
                                case DimensionableItemType.TrimmedEnd:
                                    {
                                        imageName += "TD";
                                        break;
                                    }
                                // Horizontal and angled edges share one suffix and therefore one
                                // image.
                                case DimensionableItemType.HorizontalEdge:
                                case DimensionableItemType.AngledEdge:
                                    {
                                        imageName += "HE";
                                        break;
                                    }
                                case DimensionableItemType.HorizontalHole:
                                    {
                                        imageName += "HH";
                                        break;
                                    }
                                // For example, a selected Opening gives DimensionPrioritySideOO,
                                // so the side image becomes TabSide\DimensionPrioritySideOO.png.
                                case DimensionableItemType.Opening:
                                    {
                                        imageName += "OO";
                                        break;
                                    }
                                case DimensionableItemType.Cut:
                                    {
                                        imageName += "SC";
                                        break;
                                    }
                                case DimensionableItemType.NonStandartCut:
                                    {
                                        imageName += "NC";
                                        break;
                                    }
                                case DimensionableItemType.ProfiledBackEdge:
                                    {
                                        imageName += "PC";
                                        break;
                                    }

                                case DimensionableItemType.ReferenceBrick:
                                    {
                                        imageName += "RB";
                                        break;
                                    }
                                case DimensionableItemType.Wane:
                                    {
                                        imageName += "WS";
                                        break;
                                    }
                            }
                        
                    }
                }
                catch
                {
                }

               // Runs even if reading the selection threw, because the inner catch swallows that
               // error, and the image then falls back to the base name.
               TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\" + imageName + ".png";
            }
            catch
            {
            }
        }
    }
}
