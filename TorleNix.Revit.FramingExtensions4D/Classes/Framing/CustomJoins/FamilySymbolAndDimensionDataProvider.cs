/*
 * Chooses the family symbol for a custom join item. It sizes the symbol by the connecting layer
 * width when the item is turned 90 degrees with automatic depth by joining and that width is
 * nonzero, and by the core layer width otherwise.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using TorleNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using TorleNix.Utilities;

using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData result;

            // A connecting width equal to zero under DoubleUtilities' comparison sends even a
            // rotated automatic-depth item to the core-width branch.
            if (groupItem.JoinItemDefinition.Rotate90 &&
                groupItem.JoinItemDefinition.RotatedPosition ==
                    JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // The flag is forced on only for this lookup and then put back, so the type
                // definition keeps its earlier setting for later callers.
                bool isDepthDefinedByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;

                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;

                result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));

                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = isDepthDefinedByExternalSources;
            }
            else
            {
                result = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }

            return result;
        }
    }
}
