/*
 * Holds a Revit dimension and an independent tag together as one mutable pair.
 */
using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both arguments unchecked, so either property may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
