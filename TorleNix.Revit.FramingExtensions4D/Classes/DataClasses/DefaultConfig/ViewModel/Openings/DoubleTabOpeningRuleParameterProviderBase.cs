using TorleNix.Revit.FramingExtensions4D.Forms.RP;
using TorleNix.Wpf.Extensions.ObservableCollections;

namespace TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Base of the opening items shown over two tabs. Some of its parameters hold, as their value,
    /// a collection of further items.
    /// </summary>
    public abstract class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; set; } =
            new ObservableCollectionEx<RuleParameterExtended>();
    }
}
