namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// The views of a main element that can be dimensioned.
    /// </summary>
    public enum MainElementView
    {
        Front,
        Side,
        Back
    }
}
