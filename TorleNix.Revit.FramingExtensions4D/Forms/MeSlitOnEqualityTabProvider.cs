/*
 * Builds the tab providers of a settings tree, each with a fixed tag, caption and side image set
 * in its constructor. Each provider's RefreshTabImages reads a SmartAssembliesSettingsVM and
 * builds a preview file name. It starts from a base name and appends short suffixes in a fixed
 * order, then adds ".png". TabInnerImage is then set to a relative path under
 * Resources\Images\SM\Tabs, while the side images use pack URIs. Any exception inside a refresh is
 * swallowed, so TabInnerImage keeps whatever value it had before.
 */
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace TorleNix.Revit.FramingExtensions4D.Forms
{
    public class OpeningsSettings
    {
        string CurrentNode = "Main";
        string CurrentTab = "InView";
    }
    /// <summary>
    /// Common dimensioning in view
    /// </summary>
    public class CommonDimensioningInViewTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// Sets no inner image, so TabInnerImage gets its value only from RefreshTabImages.
        /// </summary>
        public CommonDimensioningInViewTabProvider()
        {
            TAG = "CommonDimensioningInView";
            DisplayName = "Common Dimensioning in View";
            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\CommonDimensioningSide.png";
        }


        /// <summary>
        /// Letters follow the fixed order F, S, B. For example, front and back give
        /// "CommonDimensioningFB.png", and none gives "CommonDimensioning.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            // A null settings object or null MainElementPriorities throws here and lands in the
            // empty catch, leaving the previous inner image in place.
            try
            {
                string imageName = "CommonDimensioning";

                // Front, Side and Back are separate calls, and each one that returns true adds its
                // letter, so all three give "CommonDimensioningFSB.png".
                if (settings.MainElementPriorities.Front())
                    imageName += "F";
                if (settings.MainElementPriorities.Side())
                    imageName += "S";
                if (settings.MainElementPriorities.Back())
                    imageName += "B";

                imageName += ".png";



                // This is a relative path, unlike the pack URI used for the side image in the
                // constructor.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }



    /// <summary>
    /// dimensioning rules
    /// </summary>
    public class DimensioningRulesTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// As in the other providers, only the side image is fixed here and the inner image waits
        /// for the first refresh.
        /// </summary>
        public DimensioningRulesTabProvider()
        {
            TAG = "DimensioningRules";
            DisplayName = "Dimensioning Rules";
            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\DimensioningRulesSide.png";
        }

        /// <summary>
        /// PositioningRule holds one value, so at most one suffix is added. Any other rule gives
        /// "DimensioningRules.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imageName = "DimensioningRules";
                if (settings.PositioningRule == DimensionPositioningRules.FromTrimsOfJoinedElements)
                {
                    imageName += "TL";
                }

                if (settings.PositioningRule == DimensionPositioningRules.NearestExtremes)
                {
                    imageName += "NS";
                }

                imageName += ".png";
                // The path is set even when no rule suffix was added, so the base picture replaces
                // any earlier rule picture.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }
    /// <summary>
    /// non standard cuts
    /// </summary>
    public class NonStandartCutsTabProvider : TreeViewTabProviderBase
    {
        public NonStandartCutsTabProvider()
        {
            TAG = "NonStandartCuts";
            DisplayName = "NonStandardCuts";
            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\NonStandartCutsSide.png";
        }

        /// <summary>
        /// The rule suffix comes before J. For example, NearestExtremes with joining gives
        /// "NonStandartCutsNSJ.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imageName = "NonStandartCuts";

                // Any rule other than these two adds no rule suffix. For example, such a rule
                // without joining gives "NonStandartCuts.png".
                if (settings.PositioningRule == DimensionPositioningRules.FromTrimsOfJoinedElements)
                {

                    imageName += "TL";
                }

                else
                if (settings.PositioningRule == DimensionPositioningRules.NearestExtremes)
                {
                    imageName += "NS";
                }
                // The join flag is checked on its own, whatever rule matched above.
                if (settings.JoinNonStandartCuts)
                {
                    imageName += "J";
                }


                imageName += ".png";
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;

            }
            catch
            {
            }
        }
    }
    /// <summary>
    /// standard cuts
    /// </summary>
    public class StandartCutsTabProvider : TreeViewTabProviderBase
    {
        public StandartCutsTabProvider()
        {
            TAG = "StandartCuts";
            DisplayName = "StandardCuts";
            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\StandartCutsSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string imageName = "StandartCuts";

                // The rule letters come first and the join letters after. For example,
                // FromTrimsOfJoinedElements with both join flags gives "StandartCutsTLJALL.png".
                if (settings.PositioningRule == DimensionPositioningRules.FromTrimsOfJoinedElements)
                {

                    imageName += "TL";
                }

                else
                if (settings.PositioningRule == DimensionPositioningRules.NearestExtremes)
                {
                    imageName += "NS";
                }

                // Joining all cuts takes precedence. With both flags set, only "JALL" is appended,
                // never "J".
                if (settings.JoinStandartAndNonStandartCuts)
                {
                    imageName += "JALL";
                }
                else
                if (settings.JoinStandartCuts)
                {
                    imageName += "J";
                }


                // With neither join flag and an unmatched rule the name is just
                // "StandartCuts.png".
                imageName += ".png";
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// openings
    /// </summary>
    public class OpeningsTabProvider : TreeViewTabProviderBase
    {
        public OpeningsTabProvider()
        {
            TAG = "Openings";
            DisplayName = "Openings";
            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\OpeningsSide.png";
        }

        /// <summary>
        /// Suffixes follow the order rule, J, then DO or DC. For example, FromTrimsOfJoinedElements
        /// with joining and a threshold of 6 gives "OpeningsTLJDO.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {

                string imageName = "Openings";

                // The rule suffix is chosen by the same else-if chain as in the cut providers.
                if (settings.PositioningRule == DimensionPositioningRules.FromTrimsOfJoinedElements)
                {

                    imageName += "TL";
                }

                else
                if (settings.PositioningRule == DimensionPositioningRules.NearestExtremes)
                {
                    imageName += "NS";
                }
                

                // The join letter is independent of the rule, so it can follow TL, NS or nothing.
                if (settings.JoinOpeningsInOneLine)
                {
                    imageName += "J";
                }

                // Only values strictly above 4 select DO, so 4 itself gives DC.
                if (settings.CutIsOpeningIfBiggerThen > 4)
                {

                    // For example, a threshold of 5 takes this branch.
                    imageName += "DO";
                }
                else
                {

                    // Every value of 4 or less lands here. For example, NearestExtremes with no
                    // joining and a threshold of 2 gives "OpeningsNSDC.png".
                    imageName += "DC";
                }


                // Unlike the other providers, every name built here ends in DO or DC, so no
                // Openings preview lacks that suffix.
                imageName += ".png";
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// split dimensions on equality
    /// </summary>
    public class MeSlitOnEqualityTabProvider : TreeViewTabProviderBase
    {
        /// <summary>
        /// The side image here is JointDimensionsSide, and the refresh below uses the
        /// JointDimensions base name for the inner image.
        /// </summary>
        public MeSlitOnEqualityTabProvider()
        {
            TAG = "MESlitOnEquality";
            DisplayName = "Split Dimensions on Equality";
            TabOutterImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\TabSide\JointDimensionsSide.png";
        }

        /// <summary>
        /// For example, splitting enabled gives "JointDimensionsJ.png", and disabled gives
        /// "JointDimensions.png".
        /// </summary>
        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {

                string imageName = "JointDimensions";

                // The flag is read through MainElementSplitOnEquality. If that object is null, the
                // access throws and the catch keeps the old image.
                if (settings.MainElementSplitOnEquality.SplitDimensionsOnEquality)
                    imageName += "J";

                imageName += ".png";



                // The same relative folder is used as in the other providers, so only the file
                // name differs between them.
                TabInnerImage = @"..\Resources\Images\SM\Tabs\" + imageName;

            }
            catch
            {
            }
        }
    }
}
