namespace TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations
{
    /// <summary>
    /// Where the dimensions of a main element are measured from.
    /// </summary>
    public enum DimensionPositioningRules
    {
        /// <summary>From the trims of the elements joined to it.</summary>
        FromTrimsOfJoinedElements,

        /// <summary>From its nearest extreme points.</summary>
        NearestExtremes
    }
}
