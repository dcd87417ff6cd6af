/*
 * These tests build the smart-assemblies tree window view model over a settings view model, then
 * change settings and check which picture file each tab provider reports. Tab<T> flattens the tabs
 * of all tree nodes and picks the one provider of the asked type. Name strips the folder, so
 * assertions compare only the file names. Each picture is read after the settings change it
 * depends on, so the tests check that providers follow the settings as they stand when the picture
 * is asked for.
 */
using System.Collections.Generic;
using System.Linq;
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Enumerations;
using TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using TorleNix.Revit.FramingExtensions4D.Forms;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Xunit;

namespace TorleNix.Tests.SmartAssemblies
{
    public class SmartAssembliesTreeWindowVMTests
    {
        /// <summary>
        /// xUnit makes a new test-class instance for each test, so every test starts from fresh
        /// default settings and changes never carry over.
        /// </summary>
        private readonly SmartAssembliesSettingsVM _settings = new SmartAssembliesSettingsVM();
        private readonly SmartAssembliesTreeWindowVM _window;

        public SmartAssembliesTreeWindowVMTests()
        {
            _window = new SmartAssembliesTreeWindowVM(_settings);
        }

        private T Tab<T>() where T : TreeViewTabProviderBase
        {
            // Single throws when no tab or more than one tab of type T exists, which fails the
            // test and so also checks that each provider type appears once.
            return _window.TreeNodes.SelectMany(n => n.TabsProvider).OfType<T>().Single();
        }

        // The picture's file name, without the folder.
        private static string Name(string image)
        {
            // LastIndexOf gives -1 when there is no backslash, so the +1 makes the whole string
            // come back; for "a\b\c.png" the result is "c.png".
            return image.Substring(image.LastIndexOf('\\') + 1);
        }

        private string Inner<T>() where T : TreeViewTabProviderBase
        {
            // Reads the inner picture of the single tab of type T and keeps only its file name.
            return Name(Tab<T>().TabInnerImage);
        }

        [Fact]
        public void Tree_HasTheFourNodesInOrder_WithPicturesOfTheCurrentSettings()
        {
            Assert.Equal(new[] { "Main Element Geometry", "Smart Dimensions", "Dimensioning Priority & Notes", "Note Positioning" },
                _window.TreeNodes.Select(n => n.DisplayName));
            // The last two nodes share the tag DimPriority, so tags don't tell them apart; only
            // their display names differ.
            Assert.Equal(new[] { "MainElementGeometry", "SmartDimensions", "DimPriority", "DimPriority" }, _window.TreeNodes.Select(n => n.TAG));
            // Tab tags of the first node in their expected order.
            Assert.Equal(new[] { "CommonDimensioningInView", "DimensioningRules", "NonStandartCuts", "StandartCuts", "Openings", "MESlitOnEquality" },
                _window.TreeNodes[0].TabsProvider.Select(t => t.TAG));
            Assert.Equal("DimensioningRulesTL.png", Inner<DimensioningRulesTabProvider>());
            Assert.Equal("OpeningsTLDC.png", Inner<OpeningsTabProvider>());

            // The provider is fetched before the join flag is set, and both pictures are read
            // afterwards, so the bottom and side pictures reflect the flag at read time.
            var smart = Tab<SmartDimensioningTabProvider>();
            _settings.JoinStandartCuts = true;
            Assert.Equal("SmartDimensionsBottom.png", Name(smart.TabInnerImage));
            Assert.Equal("SmartDimensionsSide.png", Name(smart.TabOutterImage));
        }

        [Fact]
        public void CutTabs_FollowTheRuleTheJoinFlagsAndTheOpeningThreshold()
        {
            // With NearestExtremes the pictures use the NS variants, where the default rule in the
            // test above gave the TL variant.
            _settings.PositioningRule = DimensionPositioningRules.NearestExtremes;
            Assert.Equal("DimensioningRulesNS.png", Inner<DimensioningRulesTabProvider>());
            Assert.Equal("NonStandartCutsNS.png", Inner<NonStandartCutsTabProvider>());

            // Joining each cut kind adds a J to its picture; joining both kinds together turns the
            // standard-cut picture into the JALL variant.
            _settings.JoinNonStandartCuts = true;
            _settings.JoinStandartCuts = true;
            Assert.Equal("NonStandartCutsNSJ.png", Inner<NonStandartCutsTabProvider>());
            Assert.Equal("StandartCutsNSJ.png", Inner<StandartCutsTabProvider>());
            _settings.JoinStandartAndNonStandartCuts = true;
            Assert.Equal("StandartCutsNSJALL.png", Inner<StandartCutsTabProvider>());

            // With openings joined in one line, raising the opening threshold from 4 to 4.5
            // switches the openings picture from the DC to the DO variant.
            _settings.JoinOpeningsInOneLine = true;
            _settings.CutIsOpeningIfBiggerThen = 4;
            Assert.Equal("OpeningsNSJDC.png", Inner<OpeningsTabProvider>());
            _settings.CutIsOpeningIfBiggerThen = 4.5;
            Assert.Equal("OpeningsNSJDO.png", Inner<OpeningsTabProvider>());
        }

        [Fact]
        public void MainElementTabs_FollowTheViewPrioritiesAndSplitOnEquality_AndVisibilityIsASettingsChange()
        {
            var changes = new List<string>();
            // Records every property name the settings raise, so the visibility change at the end
            // can be checked.
            _settings.PropertyChanged += (s, e) => changes.Add(e.PropertyName);
            var priorities = _settings.MainElementPriorities.Priorities;
            Assert.Equal("CommonDimensioning.png", Inner<CommonDimensioningInViewTabProvider>());

            // Back is selected before Front, yet the picture is FB, so the suffix order is fixed
            // and doesn't follow the order of selection.
            priorities.Single(p => p.Item == MainElementView.Back).IsSelected = true;
            priorities.Single(p => p.Item == MainElementView.Front).IsSelected = true;
            Assert.Equal("CommonDimensioningFB.png", Inner<CommonDimensioningInViewTabProvider>());
            priorities.Single(p => p.Item == MainElementView.Front).IsSelected = false;
            // With Front cleared and Side selected alongside Back, the suffix becomes SB.
            priorities.Single(p => p.Item == MainElementView.Side).IsSelected = true;
            Assert.Equal("CommonDimensioningSB.png", Inner<CommonDimensioningInViewTabProvider>());

            _settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
            Assert.Equal("JointDimensionsJ.png", Inner<MeSlitOnEqualityTabProvider>());

            // The change is made on a nested object, yet the settings raise PropertyChanged under
            // the VisibilityMainElement name.
            _settings.VisibilityMainElement.IsVisible = true;
            Assert.Contains(nameof(SmartAssembliesSettingsVM.VisibilityMainElement), changes);
        }

        [Fact]
        public void PriorityTab_ShowsTheFirstSelectedDimensionPriority()
        {
            var items = _settings.DimesnionPrioritys.Priority;
            // With no priority selected the side picture carries no suffix.
            Assert.Equal("DimensionPrioritySide.png", Name(Tab<DimensionPriorityTabProvider>().TabOutterImage));

            items.Find(x => x.Item == DimensionableItemType.Opening).IsSelected = true;
            Assert.Equal("DimensionPrioritySideOO.png", Name(Tab<DimensionPriorityTabProvider>().TabOutterImage));
            // Opening stays selected, yet the picture switches to the TD variant once TrimmedEnd
            // is selected too.
            items.Find(x => x.Item == DimensionableItemType.TrimmedEnd).IsSelected = true;
            Assert.Equal("DimensionPrioritySideTD.png", Name(Tab<DimensionPriorityTabProvider>().TabOutterImage));
        }

        [Fact]
        public void NoteTab_ShowsUnderlinesOnlyWhileTheyAreOn_AndJoinedCorners()
        {
            var notes = _settings.DimesnionPrioritys.NotePositioningSettings;
            // Top and right underlines are set while PutNoteUnderlines is still off, so only the
            // joined-corners C shows in the picture.
            notes.NoteUnderlineTop = true;
            notes.NoteUnderlineRight = true;
            notes.JoinDimensionCorners = true;
            Assert.Equal("NotePositioningC.png", Inner<NotePositioningTabProvider>());

            // Once underlines are put, the stored top and right flags appear as TR before the C.
            notes.PutNoteUnderlines = true;
            Assert.Equal("NotePositioningTRC.png", Inner<NotePositioningTabProvider>());
            notes.NoteUnderlineBottom = true;
            // With all four sides on, the letters come in the fixed order T, B, L, R before C.
            notes.NoteUnderlineLeft = true;
            Assert.Equal("NotePositioningTBLRC.png", Inner<NotePositioningTabProvider>());
        }
    }
}
