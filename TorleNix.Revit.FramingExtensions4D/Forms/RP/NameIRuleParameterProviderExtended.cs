using TorleNix.Wpf.Extensions.ObservableCollections;

namespace TorleNix.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A named settings tab of the framing tree: caption, icon, visibility and the items it holds.
    /// The tree matches tabs by TAG.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }

        public string Name { get; set; }

        public string ImageResourceName { get; set; }

        public bool IsVisible { get; set; } = true;

        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } =
            new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
