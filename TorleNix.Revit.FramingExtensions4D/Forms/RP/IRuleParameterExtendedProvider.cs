namespace TorleNix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One item inside a settings tab: what it frames (stud type), where it is grouped, and the
    /// name the tab shows for it.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        /// <summary>
        /// The group caption, which also names the item when its stud type has no name.
        /// </summary>
        string GroupName { get; }

        StudType StudsType { get; }

        string DisplayName { get; set; }
    }
}
