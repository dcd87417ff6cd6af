/*
 * Holds one ridge together with the profile segments on its left and right, a ridge beam count and
 * a ridge block, as public fields.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using TorleNix.Revit.FramingExtensions4D.Classes.Framing.Wall_Framing.Ridges;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges {
    public class RidgeGapInfo {
        public Ridge Ridge;

        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;

        /// <summary>
        /// Nothing here limits the count's range.
        /// </summary>
        public int CountOfRidgeBeams;

        public RidgeBlock RidgeBlock;
    }
}
