namespace TorleNix.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>How the end of a framing member is joined, by the join's code.</summary>
    public enum FrameEndType
    {
        _0Y2X
    }
}
