/*
 * Groups five RuleParameterExtended settings for one kind of element into a plain holder with no
 * logic of its own; each property stays null until a caller assigns it.
 */
using TorleNix.Revit.FramingExtensions4D.Forms.RP;

namespace TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
