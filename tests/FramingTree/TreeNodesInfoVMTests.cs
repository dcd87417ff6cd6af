/*
 * Checks how TreeNodesInfoVM builds the framing settings tree for each host type, tool material
 * and configuration: node captions, icon paths, preview names and visibility. It also checks how
 * SetTo copies nodes onto tabs by tag, how GetPreviewImage picks a preview from a tag and a stud
 * type, and how SetTabNames names tab items. Several results depend on
 * GLOBAL_STATE.FRAME_HOST_TYPE, GLOBAL_STATE.TOOL_MATERIAL and GLOBAL_SETTINGS.OPEN_ALL_TREE,
 * which the tests change freely.
 */
using System;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB.Structure;
using TorleNix.Revit.FramingExtensions4D;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using TorleNix.Revit.FramingExtensions4D.Forms;
using TorleNix.Revit.FramingExtensions4D.Forms.RP;
using TorleNix.Wpf.Extensions.ObservableCollections;
using Xunit;

namespace TorleNix.Tests.FramingTree
{
    /// <summary>
    /// xUnit never runs two classes of one collection at the same time; PartConfigurationTabsTests
    /// is in this collection too because it also sets GLOBAL_STATE.
    /// </summary>
    [Collection("Framing globals")]
    public class TreeNodesInfoVMTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so these fields capture the globals as each
        /// test starts.
        /// </summary>
        private readonly FrameHostType _host = GLOBAL_STATE.FRAME_HOST_TYPE;
        private readonly StructuralMaterialType _material = GLOBAL_STATE.TOOL_MATERIAL;
        private readonly bool _openAll = GLOBAL_SETTINGS.OPEN_ALL_TREE;

        /// <summary>
        /// Runs after every test, even a failing one, so a global a test changed cannot leak into
        /// the next test.
        /// </summary>
        public void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = _host;
            GLOBAL_STATE.TOOL_MATERIAL = _material;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = _openAll;
        }

        /// <summary>
        /// A bare subclass, so tests can create opening items with a chosen tag, stud type and
        /// display name.
        /// </summary>
        private class Opening : DoubleTabOpeningRuleParameterProviderBase
        {
        }

        // The icon's path under Images\Tree.
        private static string Icon(TreeNodeInfoVM node)
        {
            // IndexOf finds the first "Tree\", and adding its five characters skips past it; an
            // image ending Tree\Log\Common_Settings.png gives Log\Common_Settings.png.
            return node.ResourceImage.Substring(node.ResourceImage.IndexOf("Tree\\") + 5);
        }

        // SetTo onto the tabs is internal to the framing assembly.
        private static void SetTo(TreeNodesInfoVM tree, ObservableCollectionEx<NameIRuleParameterProviderExtended> tabs)
        {
            // The lookup asks for the non-public instance overload whose single parameter is
            // exactly the collection's runtime type; Invoke reports an exception thrown inside it
            // as a TargetInvocationException.
            typeof(TreeNodesInfoVM).GetMethod("SetTo", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { tabs.GetType() }, null)
                .Invoke(tree, new object[] { tabs });
        }

        /// <summary>
        /// Collects IsVisible in argument order, so a visibility check reads as a row of flags.
        /// </summary>
        private static bool[] Visible(params TreeNodeInfoVM[] nodes)
        {
            return nodes.Select(n => n.IsVisible).ToArray();
        }

        [Fact]
        public void WallTree_KeepsTheWallNodes_WithCaptionsOfTheCurrentHost()
        {
            // The tree is built for WallFrame while the global host is FloorFrame; it keeps wall
            // nodes such as FConnection and two noggings, yet WallFraming's caption reads Floor
            // Framing.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FloorFrame;
            var tn = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("Floor Framing", tn.WallFraming.DisplayName);
            Assert.Equal("Free End Connection", tn.FConnection.DisplayName);
            Assert.Equal("Nogging 1", tn.Nogging.DisplayName);
            Assert.Equal("Nogging", tn.Nogging.PreviewResourceImage);
            Assert.Equal("Bridging", tn.Nogging2.PreviewResourceImage);

            // Under a RoofFrame global, the parameterless tree's WallFraming caption is the stud
            // and plate one, not a roof caption.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.RoofFrame;
            Assert.Equal("Studs, Top and Bottom Plates", new TreeNodesInfoVM().WallFraming.DisplayName);
        }

        [Theory]
        [InlineData(FrameHostType.FloorFrame, "Floor")]
        [InlineData(FrameHostType.RoofFrame, "Roof")]
        public void FloorAndRoofHosts_TakeTheirBuildersNodes(FrameHostType host, string name)
        {
            // Icons come from the FloorFrame or RoofFrame folder and previews carry the Floor or
            // Roof prefix, but both hosts keep (Floor) in their captions and Bridging as the
            // Nogging2 preview; of the six nodes checked, only WindowFraming and Ridge are shown.
            var tn = new TreeNodesInfoVM(host);
            Assert.Equal(host, tn.Ft);
            Assert.Equal(name + "Frame\\Wall_Framing.png", Icon(tn.WallFraming));
            Assert.Equal(name + "Frame\\DetailsOnHorizontal.png", Icon(tn.DetailsOnStud));
            Assert.Equal(name + "Frame\\ContinuousNoging.png", Icon(tn.Nogging2));
            Assert.Equal(name + "WallFrame", tn.CommonSettings.PreviewResourceImage);
            Assert.Equal(name + "OpeningFrame", tn.LConnection.PreviewResourceImage);
            Assert.Equal(name + "Nogging", tn.Nogging.PreviewResourceImage);
            Assert.Equal("Bridging", tn.Nogging2.PreviewResourceImage);
            Assert.Equal("Details On Stud (Floor)", tn.DetailsOnStud.DisplayName);
            Assert.Equal("Ridge Stud (Floor)", tn.Ridge.DisplayName);
            Assert.Equal(new[] { true, false, true, false, false, false },
                Visible(tn.WindowFraming, tn.DoorFraming, tn.Ridge, tn.LConnection, tn.TConnection, tn.VConnection));
        }

        [Theory]
        [InlineData(FrameHostType.WallFrame, "Bridging.png", "Bridging.png")]
        [InlineData(FrameHostType.FloorFrame, "FloorFrame\\Noging.png", "FloorFrame\\ContinuousNoging.png")]
        public void SteelTrees_PreviewBridging_WithTheBridgingIconOnlyOnWalls(FrameHostType host, string icon, string icon2)
        {
            // Under steel, a wall tree uses Bridging.png for both nogging icons, while a floor
            // tree keeps its FloorFrame nogging icons; the first nogging previews as Bridging
            // either way.
            var tn = new TreeNodesInfoVM(host, StructuralMaterialType.Steel);
            Assert.Equal(icon, Icon(tn.Nogging));
            Assert.Equal(icon2, Icon(tn.Nogging2));
            Assert.Equal("Bridging", tn.Nogging.PreviewResourceImage);
        }

        [Fact]
        public void LogTree_ShowsConnections_HidesRidgeAndBrace()
        {
            // GetLogInfo is given FloorFrame, yet the tree reports WallFrame in Ft and WoodLog in
            // Ct; its icons come from the Log folder or the plain Noging.png.
            var tn = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
            Assert.Equal(ConfigurationType.WoodLog, tn.Ct);
            Assert.Equal(FrameHostType.WallFrame, tn.Ft);
            Assert.Equal("Log\\Common_Settings.png", Icon(tn.CommonSettings));
            Assert.Equal("Noging.png", Icon(tn.Nogging2));
            Assert.Equal("Wood Log", tn.Nogging.DisplayName);
            Assert.Equal("LogWallFraming_Bottom_Plate_Cut", tn.DoorFraming.PreviewResourceImage);
            Assert.Equal("LogOpeningFrame", tn.VConnection.PreviewResourceImage);
            // Brace, Ridge and CutOpenings are hidden; the four connection nodes and
            // HorAdditionalElements are shown.
            Assert.Equal(new[] { false, false, true, true, true, true, false, true },
                Visible(tn.Brace, tn.Ridge, tn.LConnection, tn.TConnection, tn.VConnection, tn.FConnection, tn.CutOpenings, tn.HorAdditionalElements));
        }

        [Fact]
        public void NailerTree_TakesTheCallersConfiguration_AndHidesNoggingForTheConcreteTool()
        {
            // GetNailerInfo keeps the configuration it is passed; the nail icons come from the
            // Nail folder.
            var tn = TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Batting);
            Assert.Equal(ConfigurationType.Batting, tn.Ct);
            Assert.Equal("Nail\\Bracing.png", Icon(tn.Brace));
            Assert.Equal(new[] { false, true, true, false }, Visible(tn.Brace, tn.TConnection, tn.Nogging, tn.DetailsOnStud));

            // A concrete tool hides Nogging, and setting OPEN_ALL_TREE shows it again, so that
            // setting outranks the material rule.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
            Assert.False(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood).Nogging.IsVisible);
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, ConfigurationType.Wood).Nogging.IsVisible);
        }

        [Fact]
        public void SidingTrees_WallKeepsLogIcons_RoofUsesFlooringAndHidesConcreteNodes()
        {
            // On walls the noggings become siding nodes; Ridge and CutOpenings are shown and
            // DetailsOnStud is hidden.
            var wall = TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.Siding, wall.Ct);
            Assert.Equal("Siding", wall.Nogging.DisplayName);
            Assert.Equal("Vertical Siding", wall.VerticalNogging.DisplayName);
            Assert.Equal("NoggingNotAlternating", wall.Nogging2.PreviewResourceImage);
            Assert.Equal(new[] { true, true, false }, Visible(wall.Ridge, wall.CutOpenings, wall.DetailsOnStud));

            // A roof siding tree under a concrete tool turns the noggings into flooring nodes with
            // Roof_Flooring icons and the FlooringWallFrame common preview; of the five nodes
            // checked, only VerticalNogging is visible.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
            var roof = TreeNodesInfoVM.GetSidingInfo(FrameHostType.RoofFrame);
            Assert.Equal("Roof_Flooring\\Common_Settings.png", Icon(roof.Nogging));
            Assert.Equal("Roof_Flooring\\FLFlooring.png", Icon(roof.VerticalNogging));
            Assert.Equal("RoofFrame\\AddVer.png", Icon(roof.VerAdditionalElements));
            Assert.Equal("FlooringWallFrame", roof.CommonSettings.PreviewResourceImage);
            Assert.Equal(new[] { "Transverse Flooring", "Flooring", "Longitudinal Flooring" },
                new[] { roof.Nogging, roof.Nogging2, roof.VerticalNogging }.Select(n => n.DisplayName));
            Assert.Equal(new[] { false, false, false, true, false },
                Visible(roof.Ridge, roof.Brace, roof.Nogging, roof.VerticalNogging, roof.DoorFraming));
        }

        [Fact]
        public void VerticalSidingTree_OverridesTheSidingPreviewsAndIcons()
        {
            // CommonSettings and DoorFraming take VerticalSiding icons and previews, while
            // Nogging2 keeps the LogOpeningFrame preview.
            var tn = TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.VerticalSiding, tn.Ct);
            Assert.Equal("VerticalSiding\\VerticalNoging.png", Icon(tn.CommonSettings));
            Assert.Equal("VerticalSidingWallFrame", tn.CommonSettings.PreviewResourceImage);
            Assert.Equal("VerticalSidingWallFraming_Bottom_Plate_Cut", tn.DoorFraming.PreviewResourceImage);
            Assert.Equal("LogOpeningFrame", tn.Nogging2.PreviewResourceImage);
        }

        [Fact]
        public void BattenTrees_WallUsesNailerCaptions_FloorUsesBattenFolder()
        {
            // On walls the batten tree captions its noggings as horizontal nailers, takes its
            // previews from HorizontalNailer and Batten names, and takes the vertical nogging icon
            // from the Log folder.
            var wall = TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame);
            Assert.Equal(ConfigurationType.Batting, wall.Ct);
            Assert.Equal(new[] { "Horizontal Nailer", "Horizontal Nailer 2", "Vertical Nogging" },
                new[] { wall.Nogging, wall.Nogging2, wall.VerticalNogging }.Select(n => n.DisplayName));
            Assert.Equal("HorizontalNailer\\Noging.png", Icon(wall.CommonSettings));
            Assert.Equal("Log\\SecondaryNoging.png", Icon(wall.VerticalNogging));
            Assert.Equal("HorizontalNailerWallFrame", wall.CommonSettings.PreviewResourceImage);
            Assert.Equal("BattenOpeningFrame", wall.LConnection.PreviewResourceImage);

            // On floors the icons come from Floor_Batten or FloorFrame, the captions say Batten,
            // the connection previews are Batten images, and of Nogging2, TConnection and
            // VerticalNogging only the last is shown.
            var floor = TreeNodesInfoVM.GetBattenInfo(FrameHostType.FloorFrame);
            Assert.Equal("Floor_Batten\\Ridge.png", Icon(floor.Ridge));
            Assert.Equal("FloorFrame\\ContinuousNoging.png", Icon(floor.VerticalNogging));
            Assert.Equal("Batten", floor.Nogging.DisplayName);
            Assert.Equal("BattenWallFrame", floor.CommonSettings.PreviewResourceImage);
            Assert.Equal(new[] { "BattenFreeEnd", "BattenOpeningFrame" },
                new[] { floor.TConnection, floor.VConnection }.Select(n => n.PreviewResourceImage));
            Assert.Equal(new[] { false, false, true }, Visible(floor.Nogging2, floor.TConnection, floor.VerticalNogging));
        }

        [Fact]
        public void SetTo_CopiesNodesOntoTabsByTag_SkippingMissingTags_AndVisibilityUnderOpenAllTree()
        {
            var tree = TreeNodesInfoVM.GetFloorInfo();
            // Tags need not match node names: Bridging maps to Nogging, both Bridging2 and
            // Nogging2 map to Nogging2, and VerHoleElements maps to VertHolesElements.
            var pairs = new (string Tag, TreeNodeInfoVM Node)[]
            {
                ("CommonSettings", tree.CommonSettings), ("DoorFraming", tree.DoorFraming), ("Nogging2", tree.Nogging2),
                ("Bridging", tree.Nogging), ("Bridging2", tree.Nogging2), ("VerHoleElements", tree.VertHolesElements),
                ("DetailsOnStud", tree.DetailsOnStud), ("LConnection", tree.LConnection)
            };
            // Builds fresh tabs, one per tag plus an Unknown one, each named old, so every SetTo
            // run starts from untouched tabs.
            ObservableCollectionEx<NameIRuleParameterProviderExtended> Tabs()
            {
                var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>();
                foreach (string tag in pairs.Select(p => p.Tag).Concat(new[] { "Unknown" }))
                {
                    tabs.Add(new NameIRuleParameterProviderExtended { TAG = tag, Name = "old" });
                }
                return tabs;
            }

            var set = Tabs();
            SetTo(tree, set);
            // For each known tag, the tab's Name, image and IsVisible equal the node's
            // DisplayName, ResourceImage and IsVisible, in the order of pairs; the Unknown tab
            // stays old.
            Assert.Equal(pairs.Select(p => (p.Node.DisplayName, p.Node.ResourceImage, p.Node.IsVisible)),
                set.Take(pairs.Length).Select(t => (t.Name, t.ImageResourceName, t.IsVisible)));
            Assert.Equal("old", set.Last().Name);

            // With OPEN_ALL_TREE set, the DoorFraming tab is shown whatever the node's own
            // visibility, and its name is still copied.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            set = Tabs();
            SetTo(tree, set);
            Assert.Equal(tree.DoorFraming.DisplayName, set[1].Name);
            Assert.True(set[1].IsVisible);
        }

        [Theory]
        [InlineData(ConfigurationType.VerticalSiding, FrameHostType.WallFrame, "VerticalSiding")]
        [InlineData(ConfigurationType.Siding, FrameHostType.WallFrame, "Log")]
        [InlineData(ConfigurationType.Batting, FrameHostType.FloorFrame, "Batten")]
        [InlineData(ConfigurationType.Wood, FrameHostType.RoofFrame, "Floor")]
        [InlineData(ConfigurationType.Wood, FrameHostType.WallFrame, "")]
        public void GetPreviewImage_PrefixesByConfigurationAndHost(ConfigurationType ct, FrameHostType ft, string prefix)
        {
            // The expected name is a prefix chosen by configuration and host, then the tag and a
            // stud suffix: Wood on a roof gives FloorWallFraming_Top_Plate, and Wood on a wall
            // gives no prefix.
            var tree = new TreeNodesInfoVM { Ct = ct, Ft = ft };
            Assert.Equal(prefix + "WallFraming_Top_Plate", tree.GetPreviewImage("WallFraming", StudType.TopStud));
        }

        [Fact]
        public void GetPreviewImage_PicksByTagAndStudType_WithTheNodeFallbacks()
        {
            var tree = TreeNodesInfoVM.GetFloorInfo();
            // The tag picks the node and the stud type the suffix, as when KingStud on
            // OpeningFraming gives FloorWindowFraming_King_Studs. Stud types without a suffix give
            // the node's bare preview, such as FloorDoorFraming, and some rows cross nodes:
            // SillStud on DoorFraming gives FloorWindowFraming_Sill, and KingStud on WallFraming
            // gives FloorOpeningFrame.
            var cases = new (string Tag, StudType Stud, string Image)[]
            {
                ("OpeningFraming", StudType.KingStud, "FloorWindowFraming_King_Studs"),
                ("WindowFraming", StudType.TopSupportHeaderStud, "FloorWindowFraming_Header"),
                ("WindowFraming", StudType.VerticalStud, "FloorWindowFraming"),
                ("DoorFraming", StudType.SillStud, "FloorWindowFraming_Sill"),
                ("DoorFraming", StudType.BottomCripleStud, "FloorDoorFraming"),
                ("Bottom_Plate_Cut", StudType.BottomStud, "FloorWallFraming_Bottom_Plate_Cut"),
                ("Bottom_Plate__Not_Cut", StudType.BottomStud, "FloorWallFraming_Bottom_Plate__Not_Cut"),
                ("WallFraming", StudType.BottomStud, "FloorWallFraming_Bottom_Plate"),
                ("Nogging2", StudType.NoggingStud, "FloorNogging2"),
                ("WallFraming", StudType.VerticalStud, "FloorWallFraming_Vertical_Stud"),
                ("WallFraming", StudType.KingStud, "FloorOpeningFrame")
            };
            Assert.Equal(cases.Select(c => c.Image), cases.Select(c => tree.GetPreviewImage(c.Tag, c.Stud)));

            // With the WindowFraming node removed, an INVALID stud on that tag falls back to
            // FloorOpeningFrame instead of failing.
            tree.WindowFraming = null;
            Assert.Equal("FloorOpeningFrame", tree.GetPreviewImage("WindowFraming", StudType.INVALID));
        }

        [Fact]
        public void SetTabNames_NamesItemsByStudType_WithNoggingAndBlockIndices_AndInsideDoubleTabs()
        {
            // These items sit in the sill item's second rule parameter and are expected to be
            // renamed like top-level items; the trailing null is skipped.
            var nested = new ObservableCollectionEx<IRuleParameterExtendedProvider>
            {
                new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = 2 },
                new NoggingBlockVm { StudsType = StudType.NoggingStud },
                new Opening { StudsType = StudType.KingStud },
                new Opening { TAG = "CustomHeaderSill", StudsType = StudType.KingStud, DisplayName = "keep" },
                null
            };
            var sill = new Opening { TAG = "CustomHeaderSill", StudsType = StudType.HeaderStud, DisplayName = "sill" };
            // A non-collection value, here 5, must not stop the walk into the collection that
            // follows.
            sill.RuleParameters.Add(new RuleParameterExtended { ValueObject = 5 });
            sill.RuleParameters.Add(new RuleParameterExtended { ValueObject = nested });
            // Items under a CustomDisplayName item keep their names, unlike those under
            // CustomHeaderSill.
            var custom = new Opening { TAG = "CustomDisplayName", StudsType = StudType.KingStud, DisplayName = "mine" };
            var untouched = new Opening { StudsType = StudType.KingStud, DisplayName = "as is" };
            custom.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider> { untouched } });

            var noggings = new NameIRuleParameterProviderExtended { TAG = "Nogging" };
            foreach (int index in new[] { 0, 1, 3 })
            {
                noggings.RuleParamProvider.Add(new NoggingInfoVM { StudsType = StudType.NoggingStud, Index = index });
            }
            noggings.RuleParamProvider.Add(new NoggingBlockVm { StudsType = StudType.NoggingStud, Index = 1 });
            var wall = new NameIRuleParameterProviderExtended { TAG = "WallFraming" };
            wall.RuleParamProvider.Add(new Opening { TAG = "Bottom_Plate_Cut", StudsType = StudType.BottomStud });
            wall.RuleParamProvider.Add(new Opening { StudsType = StudType.INVALID, GroupName = "Group" });
            wall.RuleParamProvider.Add(sill);
            wall.RuleParamProvider.Add(custom);
            var details = new NameIRuleParameterProviderExtended { TAG = "DetailsOnStud" };
            details.RuleParamProvider.Add(new Opening { StudsType = StudType.KingStud, DisplayName = "as is" });
            // The null entry shows that a missing tab is skipped.
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended> { noggings, wall, details, null };

            new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel).SetTabNames(tabs, StructuralMaterialType.Steel);

            // Under steel the base name is Bridging. Index 0 leaves it bare, index n adds the
            // Roman numeral for n + 1 (1 gives II, 3 gives IV), and a block adds the Arabic index
            // + 1 (1 gives 2).
            Assert.Equal(new[] { "Bridging", "Bridging II", "Bridging IV", "Bridging 2" }, noggings.RuleParamProvider.Select(i => i.DisplayName));
            // Bottom_Plate_Cut yields its tag with spaces, the INVALID item takes its GroupName,
            // and CustomHeaderSill and CustomDisplayName items keep their own names.
            Assert.Equal(new[] { "Bottom Plate Cut", "Group", "sill", "mine" }, wall.RuleParamProvider.Select(i => i.DisplayName));
            // Nested items follow the same rules: index 2 gives Bridging III, a block with Index
            // left unset gives Bridging 1, and KingStud gives King Stud.
            Assert.Equal(new[] { "Bridging III", "Bridging 1", "King Stud", "keep" }, nested.Take(4).Select(i => i.DisplayName));
            Assert.Equal("as is", untouched.DisplayName);
            // Items in the DetailsOnStud tab keep their names.
            Assert.Equal("as is", details.RuleParamProvider[0].DisplayName);
        }

        [Theory]
        [InlineData(ConfigurationType.Wood, StructuralMaterialType.Wood, "Nogging Stud")]
        [InlineData(ConfigurationType.WoodLog, StructuralMaterialType.Wood, "Log")]
        [InlineData(ConfigurationType.Siding, StructuralMaterialType.Wood, "Siding")]
        [InlineData(ConfigurationType.Batting, StructuralMaterialType.Steel, "Batten")]
        public void SetTabNames_NamesNoggingsAfterTheConfiguration(ConfigurationType ct, StructuralMaterialType mt, string name)
        {
            var tab = new NameIRuleParameterProviderExtended { TAG = "Nogging" };
            tab.RuleParamProvider.Add(new NoggingInfoVM { StudsType = StudType.NoggingStud });
            // The nogging name follows the configuration: Wood with a wood tool gives Nogging
            // Stud, and Batting gives Batten even with a steel tool.
            new TreeNodesInfoVM { Ct = ct }.SetTabNames(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { tab }, mt);
            Assert.Equal(name, tab.RuleParamProvider[0].DisplayName);
        }
    }
}
