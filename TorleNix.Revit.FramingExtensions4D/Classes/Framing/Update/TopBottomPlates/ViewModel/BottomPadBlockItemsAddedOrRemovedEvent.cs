/*
 * Prism event carrying the CustomConnectionBase whose bottom pad block items were added or
 * removed. It has no logic of its own.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Prism.Events;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
    }
}
