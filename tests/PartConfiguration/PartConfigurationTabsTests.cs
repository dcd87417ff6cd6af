/*
 * Checks part-configuration tab view models. Picture paths take a resource folder from the global
 * host type and tool material, and hovering a group caption swaps the pictures until the pointer
 * leaves. Builder-made and smart-details tabs must call their add and remove delegates and honour
 * their checks. The QR and barcode generators must return bitmaps of the asked size, or null for
 * an empty message.
 */
using System.Collections.Generic;
using System.Globalization;
using Autodesk.Revit.DB.Structure;
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Revit.FramingExtensions4D;
using TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using TorleNix.Revit.FramingExtensions4D.SortMark.BuisnessLogic.QrBarcode;
using TorleNix.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace TorleNix.Tests.PartConfiguration
{
    [Collection("Framing globals")]
    public class PartConfigurationTabsTests
    {
        /// <summary>
        /// Root of the pack URIs that the expected paths are built from; each test appends the
        /// folder and file.
        /// </summary>
        private const string Root = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\";

        /// <summary>
        /// Sets both globals only while make runs, so the tab must fix its paths inside make;
        /// afterwards it always puts back WallFrame and Wood, even if make throws, rather than the
        /// values seen on entry.
        /// </summary>
        private static T WithGlobals<T>(FrameHostType host, StructuralMaterialType material, System.Func<T> make)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_STATE.TOOL_MATERIAL = material;
            try { return make(); }
            finally { GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WallFrame; GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood; }
        }

        [Theory]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Wood, "Images")]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Steel, "ImagesM")]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Wood, "ImagesFloorWood")]
        [InlineData(FrameHostType.RoofFrame, StructuralMaterialType.Steel, "ImagesFloorMetal")]
        public void SheathingTabPicturesFollowTheHostAndMaterial(FrameHostType host, StructuralMaterialType material, string folder)
        {
            // RoofFrame with Steel uses the floor metal folder, so roofs share the floor folders;
            // FloorFrame with Wood gives
            // ...ImagesFloorWood\Tabs\L\Inner-Corner-Inner-Sheating\LConnectionTree_Tab2_2D.png.
            var tab = WithGlobals(host, material, () => new LInnerCornerInnerTabProvider());

            string expected = Root + folder + @"\Tabs\L\Inner-Corner-Inner-Sheating\LConnectionTree_Tab2";
            Assert.Equal(expected + "_2D.png", tab.TabInnerImage);
            Assert.Equal(expected + "_3D.png", tab.TabOutterImage);
            Assert.Equal("Inner Inner Sheathing", tab.DisplayName);
        }

        [Theory]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Wood, "Images")]
        [InlineData(FrameHostType.WallFrame, StructuralMaterialType.Steel, "ImagesM")]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Wood, "ImagesFloorWood")]
        [InlineData(FrameHostType.FloorFrame, StructuralMaterialType.Steel, "ImagesFloorMetal")]
        public void NonSheathingTabPicturesFollowTheHostAndMaterial(FrameHostType host, StructuralMaterialType material, string folder)
        {
            var tab = WithGlobals(host, material, () =>
            {
                // The assertion expects SetDefaultImages to swap the Images segment for the host
                // and material folder, such as ImagesM for a steel wall, and to add _2D.png to
                // BaseImageName.
                var t = new MouseMoveChangeImageTabBase { BaseImagePath = Root + @"NonSheathingParts\Images\Tabs\X\", BaseImageName = "Part" };
                t.SetDefaultImages();
                return t;
            });

            Assert.Equal(Root + @"NonSheathingParts\" + folder + @"\Tabs\X\Part_2D.png", tab.TabInnerImage);
        }

        [Fact]
        public void PointerOverAGroupCaptionSwitchesThePicturesAndLeavingRestoresThem()
        {
            var tab = new LInnerCornerInnerTabProvider();
            // Kept so that each expected path can be derived by suffix replacement.
            string defaultInner = tab.TabInnerImage, defaultOuter = tab.TabOutterImage;

            // DisplayImage changes only the inner picture, turning _2D.png into _2D_Stud.png; an
            // empty secondary leaves the outer one alone.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "Stud", DisplayImageSecondary = "" });
            Assert.Equal(defaultInner.Replace("_2D.png", "_2D_Stud.png"), tab.TabInnerImage);
            Assert.Equal(defaultOuter, tab.TabOutterImage);

            // Each hover starts from the defaults: the inner picture returns to its default while
            // the outer gains _Plate.
            tab.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImageSecondary = "Plate" });
            Assert.Equal(defaultInner, tab.TabInnerImage);
            Assert.Equal(defaultOuter.Replace("_3D.png", "_3D_Plate.png"), tab.TabOutterImage);

            // A parameter that is not a UiGroupCaption is ignored, and the last pictures stay.
            tab.MouseEnterCommand.Execute("not a caption");
            Assert.Equal(defaultOuter.Replace("_3D.png", "_3D_Plate.png"), tab.TabOutterImage);

            tab.MouseLeaveCommand.Execute(null);
            Assert.Equal(defaultInner, tab.TabInnerImage);
            Assert.Equal(defaultOuter, tab.TabOutterImage);
        }

        /// <summary>
        /// Records each add or remove call by tab tag, and gives fixed false and true answers for
        /// the can-execute checks.
        /// </summary>
        private class TabOwner
        {
            public readonly List<string> Calls = new List<string>();
            public void Add(TreeViewTabProviderWithAddRemove tab) => Calls.Add("add " + tab.TAG);
            public void Remove(TreeViewTabProviderWithAddRemove tab) => Calls.Add("remove " + tab.TAG);
            public bool No() => false;
            public bool Yes() => true;
        }

        [Fact]
        public void BuiltAddRemoveTabRunsItsAddAndRemoveActions()
        {
            var owner = new TabOwner();
            // The recorded calls show the tag name becoming the tab's TAG, while the display name
            // is set separately.
            var tab = AddRemoveConfigurationTabBuilder.InitNew().SetTagName("Nailing").SetDisplayName("Nailing 2")
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Remove))
                .Build();

            tab.AddTabCommand.Execute(null);
            tab.RemoveTabCommand.Execute(null);

            Assert.Equal(new[] { "add Nailing", "remove Nailing" }, owner.Calls);
            Assert.Equal("Nailing 2", tab.DisplayName);
            Assert.False(tab.TabOutterImageVisible);
        }

        [Fact]
        public void SmartDetailsTabTakesItsAddRemoveChecksAndTheLanguagesPicture()
        {
            var owner = new TabOwner();
            // The third and fourth arguments become the can-execute checks of the add and remove
            // commands, as the next two assertions show.
            var tab = new PointEndFacesTab(new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Add), new WeakAction<TreeViewTabProviderWithAddRemove>(owner.Remove),
                new WeakFunc<bool>(owner.No), new WeakFunc<bool>(owner.Yes));

            Assert.False(tab.AddTabCommand.CanExecute(null));
            Assert.True(tab.RemoveTabCommand.CanExecute(null));
            // The inner picture ends with the current UI culture's two-letter language code in
            // upper case, for example EN.
            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();
            Assert.EndsWith(@"\Tabs\PointEndFacesTree_Tab1_2D_" + language + ".png", tab.TabInnerImage);
        }

        [Fact]
        public void QrAndBarcodeBitmapsHaveTheAskedSizeAndNullForAnEmptyMessage()
        {
            using (var qr = new QrImageGenerator(120, 120).GenerateQrCode("WALL-01/STUD-3"))
            using (var barcode = new BarcodeImageGenerator(300, 80).GenerateBarcode("WALL-01"))
            {
                Assert.Equal(120, qr.Width);
                Assert.Equal(120, qr.Height);
                Assert.Equal(300, barcode.Width);
                Assert.Equal(80, barcode.Height);
            }
            // An empty message gives null instead of a bitmap.
            Assert.Null(new QrImageGenerator(120, 120).GenerateQrCode(""));
            Assert.Null(new BarcodeImageGenerator(300, 80).GenerateBarcode(""));
        }
    }
}
