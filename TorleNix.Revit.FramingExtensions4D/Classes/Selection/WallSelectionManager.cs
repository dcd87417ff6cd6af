/*
 * Turns the user's current Revit selection into a list of walls: elements are fetched using the
 * tool's category list, then narrowed to Wall instances by ElementWallsToWalls.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;
using TorleNix.ElementUtils;
using System.Collections.Generic;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Selection
{
    public static class WallSelectionManager
    {
        public static List<Wall> GetWallsFromSelection(UIDocument uiDoc)
        {
            var allowedCategories = GLOBAL_STATE.GetBuiltinCategoriesOfToolInt(false);
            var selectedWalls = SelectionUtils.GetElementsFromSelection(uiDoc, allowedCategories, (ISelectionFilter)null);
            return ElementWallsToWalls(selectedWalls);
        }

        private static List<Wall> ElementWallsToWalls(List<Element> selectedWalls)
        {
            var walls = new List<Wall>();
            foreach (var element in selectedWalls)
            {
                // Elements that are not Wall objects, even in an allowed category, are dropped
                // without notice; input order is kept, and an empty selection yields an empty
                // list.
                if (element is Wall wall)
                {
                    walls.Add(wall);
                }
            }    
            return walls;
        }
    }
}
