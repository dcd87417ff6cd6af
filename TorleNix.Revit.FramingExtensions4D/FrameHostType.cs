/*
 * Kind of host being framed; GLOBAL_STATE turns WallFrame into "Wall".
 */
namespace TorleNix.Revit.FramingExtensions4D
{
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame
    }
}
