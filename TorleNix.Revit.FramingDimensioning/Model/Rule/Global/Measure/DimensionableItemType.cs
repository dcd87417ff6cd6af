namespace TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure
{
    /// <summary>
    /// The kinds of items on an element that can be dimensioned.
    /// </summary>
    public enum DimensionableItemType
    {
        TrimmedEnd,
        HorizontalEdge,
        AngledEdge,
        HorizontalHole,
        Opening,
        Cut,
        NonStandartCut,
        ProfiledBackEdge,
        ReferenceBrick,
        Wane
    }
}
