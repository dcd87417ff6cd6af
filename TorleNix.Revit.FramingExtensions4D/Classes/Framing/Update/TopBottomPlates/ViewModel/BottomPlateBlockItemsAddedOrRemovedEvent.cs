/*
 * Prism event carrying the CustomConnectionBase whose bottom plate block items were added or
 * removed. It has no logic of its own.
 */
using Prism.Events;
using TorleNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class BottomPlateBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {

    }
}
