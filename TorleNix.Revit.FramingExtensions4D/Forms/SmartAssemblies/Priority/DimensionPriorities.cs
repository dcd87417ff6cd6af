using System;
using System.Collections.Generic;
using System.Linq;
using TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The dimensionable items in priority order, and the note positioning.
    /// </summary>
    public class DimensionPriorities
    {
        /// <summary>Every item type once, in declaration order, none selected.</summary>
        public List<PriorityItem<DimensionableItemType>> Priority { get; } = Enum.GetValues(typeof(DimensionableItemType))
            .Cast<DimensionableItemType>()
            .Select(t => new PriorityItem<DimensionableItemType>(t))
            .ToList();

        public NotePositioningSettings NotePositioningSettings { get; } = new NotePositioningSettings();
    }
}
