using TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Settings of the smart assemblies dimensioning, edited in the smart assemblies tree.
    /// </summary>
    public class SmartAssembliesSettingsVM : NotifyingSettings
    {
        private DimensionPositioningRules _positioningRule;
        private bool _joinNonStandartCuts;
        private bool _joinStandartCuts;
        private bool _joinStandartAndNonStandartCuts;
        private bool _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;

        /// <summary>Events to other parts; set by the tree window.</summary>
        internal Prism.Events.IEventAggregator _eventAggregator;

        public SmartAssembliesSettingsVM()
        {
            VisibilityMainElement = new VisibilityMainElement(this);
        }

        /// <summary>Which views (front, side, back) of the main element get dimensions.</summary>
        public MainElementPriorities MainElementPriorities { get; } = new MainElementPriorities();

        /// <summary>Visibility of the main element; its changes are raised as changes of these settings.</summary>
        public VisibilityMainElement VisibilityMainElement { get; }

        public MainElementSplitOnEquality MainElementSplitOnEquality { get; } = new MainElementSplitOnEquality();

        /// <summary>The order of dimensioned items and the note positioning.</summary>
        public DimensionPriorities DimesnionPrioritys { get; } = new DimensionPriorities();

        public DimensionPositioningRules PositioningRule
        {
            get { return _positioningRule; }
            set { Set(ref _positioningRule, value); }
        }

        public bool JoinNonStandartCuts
        {
            get { return _joinNonStandartCuts; }
            set { Set(ref _joinNonStandartCuts, value); }
        }

        public bool JoinStandartCuts
        {
            get { return _joinStandartCuts; }
            set { Set(ref _joinStandartCuts, value); }
        }

        /// <summary>Joins standard and non-standard cuts into one dimension line.</summary>
        public bool JoinStandartAndNonStandartCuts
        {
            get { return _joinStandartAndNonStandartCuts; }
            set { Set(ref _joinStandartAndNonStandartCuts, value); }
        }

        public bool JoinOpeningsInOneLine
        {
            get { return _joinOpeningsInOneLine; }
            set { Set(ref _joinOpeningsInOneLine, value); }
        }

        /// <summary>A cut larger than this is dimensioned as an opening.</summary>
        public double CutIsOpeningIfBiggerThen
        {
            get { return _cutIsOpeningIfBiggerThen; }
            set { Set(ref _cutIsOpeningIfBiggerThen, value); }
        }
    }
}
