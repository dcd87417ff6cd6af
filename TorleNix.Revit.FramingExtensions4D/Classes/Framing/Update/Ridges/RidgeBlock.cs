/*
 * Pairs a custom connection block with its ridge settings; a new instance starts with both setting
 * flags true.
 */
using TorleNix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeBlock
    {
        public CustomConnectionBase Block { get; set; }

        /// <summary>
        /// Initialized inline, so callers can read the settings without a null check unless they
        /// assign null themselves.
        /// </summary>
        public RidgeBlockSettings BlockSettings { get; set; } = new RidgeBlockSettings();

    }

    public class RidgeBlockSettings
    {
        public bool RotateFacingOfStudToOutsideOfFrame { get; set; } = true;
        public bool AllowOnlyOneHighestRidge { get; set; } = true;


    }
}
