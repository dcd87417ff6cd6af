/*
 * Builds the display data for a framing settings tree and writes it onto the live tree tabs. Each
 * tab has one node object holding a caption, a WPF pack-URI icon, a visibility flag and a preview
 * image name. The parameterless constructor yields base nodes with generic icons from the
 * Images\Tree folder. The host-type constructor and the static Get…Info factories start from those
 * nodes and overwrite icons, previews, captions and visibility for floor, roof, log, nailer,
 * siding, vertical siding and batten setups, several of them layered on one another (log, then
 * siding, then batten or vertical siding). SetTo copies a finished set onto another instance or
 * onto tabs matched by TAG, SetTabNames renames the items inside those tabs, and GetPreviewImage
 * maps a tag and stud type to a preview name whose prefix depends on Ct and Ft, so both must be
 * set first.
 */
using System;
using TorleNix.Wpf.Extensions;
using TorleNix.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using System.Linq;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using TorleNix.Revit.FramingExtensions4D.Forms.RP;
using TorleNix.Revit.FramingExtensions4D.Classes.Utils;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

namespace TorleNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Every instance owns its own set of node objects, because the field initializers below run
    /// again for each construction and call the localization lookup each time; factories therefore
    /// always work on fresh nodes.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame, not WallFrame, so an instance from the parameterless constructor
        /// reports a floor host even though its icons are the generic ones; the host-type
        /// constructor and every factory assign Ft explicitly.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        
        /// <summary>
        /// Icon paths throughout are WPF pack URIs into this assembly's Forms\Resources\Images\Tree
        /// folder; the host and configuration factories swap them for files in subfolders such as
        /// FloorFrame, RoofFrame, Log, Nail or the _Flooring and _Batten variants.
        /// </summary>
        private TreeNodeInfoVM _commonSettings =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");

        /// <summary>
        /// The literal caption given here never survives construction: the constructor body
        /// replaces it with the frame host string plus the localized framing word, or with a
        /// roof-specific caption when GLOBAL_STATE.IsRoof() holds.
        /// </summary>
        private TreeNodeInfoVM _wallFraming =
            new TreeNodeInfoVM(
                "Wall Framing",
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Common_Settings.png", "WallFraming",
                "OpeningFrame");

        /// <summary>
        /// Window, door and opening nodes each get a matching icon; GetFloorInfo and GetRoofInfo
        /// later prefix their trailing name with the host name, and GetPreviewImage builds
        /// stud-specific names on the same WindowFraming and DoorFraming stems.
        /// </summary>
        private TreeNodeInfoVM _windowFraming =
            new TreeNodeInfoVM
                (FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""),
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\Window_Framing.png", "WindowFraming",
                    "WindowFraming");

        private TreeNodeInfoVM _doorFraming =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Door_Framing.png", "DoorFraming",
                "DoorFraming");

        /// <summary>
        /// The opening, L, T, free-end, V and ridge nodes all share the trailing argument
        /// "OpeningFrame", so without a factory override they point at the same preview.
        /// </summary>
        private TreeNodeInfoVM _openingFraming =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\Opening_Framing.png", "OpeningFraming",
                "OpeningFrame");

        /// <summary>
        /// The constructor body looks up this caption again with the same key, so the value set
        /// here is replaced by an identical lookup.
        /// </summary>
        private TreeNodeInfoVM _lConnection =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionLConnection", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\L_Connections.png", "LConnection",
                "OpeningFrame");

        private TreeNodeInfoVM _tConnection =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionTConnection", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\T_Connections.png", "TConnection",
                "OpeningFrame");

        /// <summary>
        /// The constructor body later replaces this caption using the key globalCaptionFConnection
        /// instead of globalCaptionFreeEndConnection, so the free-end caption the user sees comes
        /// from that other key.
        /// </summary>
        private TreeNodeInfoVM _fConnection =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\Free_End_Connection.png", "FConnection",
                "OpeningFrame");

        private TreeNodeInfoVM _vConnection =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\V_Connections.png", "VConnection",
                "OpeningFrame");

        private TreeNodeInfoVM _ridge =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\Ridge.png", "Ridge",
                "OpeningFrame");

        /// <summary>
        /// Steel material in the host-type constructor swaps this icon for Bridging.png, and any
        /// non-wall host then swaps it again for the host folder's Noging.png, so the generic icon
        /// remains only for wood walls.
        /// </summary>
        private TreeNodeInfoVM _nogging =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionNogging1", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\Noging.png", "Nogging",
                "Nogging");

        /// <summary>
        /// Shares the generic nogging icon with _nogging; the host-type constructor sets its
        /// preview name to "Bridging" for every host and material, after any floor or roof prefix
        /// was applied.
        /// </summary>
        private TreeNodeInfoVM _nogging2 =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionNogging2", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\Noging.png", "Nogging", "Bridging");

        /// <summary>
        /// The vertical nogging node reuses the nogging grouping argument; the siding and batten
        /// factories rename it and point it at VerticalSiding, Log or host-frame icons.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\SecondaryNoging.png", "Nogging",
                "SecondaryNoggingNotAlternating");

        /// <summary>
        /// Service-hole node for horizontal members; floor and roof templates give it a
        /// floor-specific caption key, and the siding factory always makes it visible.
        /// </summary>
        private TreeNodeInfoVM _cutOpenings =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\CutOpenings.png", "Nogging",
                "HorizontalServiceHoles");

        /// <summary>
        /// Additional horizontal elements; every factory that touches its visibility shows it.
        /// </summary>
        private TreeNodeInfoVM _horAdditionalElements =
            new TreeNodeInfoVM(
                FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\AddHor.png", "Nogging",
                "AddHorElement");

        /// <summary>
        /// Vertical service holes; every factory that sets its visibility hides it.
        /// </summary>
        private TreeNodeInfoVM _vertHolesElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");

        /// <summary>
        /// Starts with the same VerticalHoles.png icon as _vertHolesElements; GetFloorInfo and
        /// GetRoofInfo point it at their DetailsOnHorizontal icon instead, so both detail nodes
        /// then share one image.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\VerticalHoles.png", "Nogging",
                "AddDetailsonHorizontal");

        /// <summary>
        /// Details on horizontal members; the log, nailer, siding and batten trees hide this node.
        /// </summary>
        private TreeNodeInfoVM _detailsOnHorElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\DetailsOnHorizontal.png", "Nogging",
                "AddDetailsonHorizontal");

        /// <summary>
        /// Additional vertical elements (studs); shown by every factory that sets its visibility.
        /// </summary>
        private TreeNodeInfoVM _verAdditionalElements =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");

        /// <summary>
        /// Bracing node; hidden in log and nailer trees, and in siding-based trees shown only when
        /// IsConcreteVisible() allows it.
        /// </summary>
        private TreeNodeInfoVM _brace =
            new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""),
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                
                "Images\\Tree\\Bracing.png", "Brace",
                "Bracing");

        /// <summary>
        /// Stays at the enum's default value until a factory or SetTo assigns it; GetPreviewImage
        /// chooses its prefix from it and SetTabNames passes it into GetTabName.
        /// </summary>
        private ConfigurationType ct;
        /// <summary>
        /// Runs after all field initializers, so the captions it assigns override the ones the
        /// initializers produced.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Caption is the frame host string from GLOBAL_STATE, a single space, then the
            // localized framing word.
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " +
                                       FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            // Roof hosts replace the composed caption entirely with a roof-specific key rather
            // than prefixing it.
            if (GLOBAL_STATE.IsRoof())
            {
                _wallFraming.DisplayName =
                    FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }

            // The L, T and V lookups repeat the initializer keys; only the free-end caption
            // actually changes here because its key differs.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Plain field wrapper with no change notification; GetPreviewImage reads it when Ct is
        /// Wood to decide whether the Floor prefix applies.
        /// </summary>
        public FrameHostType Ft
        {
            get { return _ft; }
            set { _ft = value; }
        }

        /// <summary>
        /// Plain field wrapper; GetPreviewImage switches on it for the prefix, and SetTabNames
        /// hands it to StudTypeUtilities through GetTabName.
        /// </summary>
        public ConfigurationType Ct
        {
            get { return ct; }
            set { ct = value; }
        }

        /// <summary>
        /// The node properties are plain getters and setters; SetTo(TreeNodesInfoVM) writes every
        /// one of them through these setters when it adopts another instance's nodes.
        /// </summary>
        public TreeNodeInfoVM CommonSettings
        {
            get { return _commonSettings; }
            set { _commonSettings = value; }
        }

        public TreeNodeInfoVM WallFraming
        {
            get { return _wallFraming; }
            set { _wallFraming = value; }
        }

        public TreeNodeInfoVM WindowFraming
        {
            get { return _windowFraming; }
            set { _windowFraming = value; }
        }

        public TreeNodeInfoVM DoorFraming
        {
            get { return _doorFraming; }
            set { _doorFraming = value; }
        }

        public TreeNodeInfoVM OpeningFraming
        {
            get { return _openingFraming; }
            set { _openingFraming = value; }
        }

        public TreeNodeInfoVM LConnection
        {
            get { return _lConnection; }
            set { _lConnection = value; }
        }

        public TreeNodeInfoVM TConnection
        {
            get { return _tConnection; }
            set { _tConnection = value; }
        }

        public TreeNodeInfoVM FConnection
        {
            get { return _fConnection; }
            set { _fConnection = value; }
        }

        public TreeNodeInfoVM VConnection
        {
            get { return _vConnection; }
            set { _vConnection = value; }
        }

        public TreeNodeInfoVM Ridge
        {
            get { return _ridge; }
            set { _ridge = value; }
        }

        /// <summary>
        /// SetTo(collection) pushes this node onto both the "Nogging" tab and the "Bridging" tab.
        /// </summary>
        public TreeNodeInfoVM Nogging
        {
            get { return _nogging; }
            set { _nogging = value; }
        }

        /// <summary>
        /// SetTo(collection) pushes this node onto both the "Nogging2" tab and the "Bridging2" tab.
        /// </summary>
        public TreeNodeInfoVM Nogging2
        {
            get { return _nogging2; }
            set { _nogging2 = value; }
        }

        public TreeNodeInfoVM VerticalNogging
        {
            get { return _verticalNogging; }
            set { _verticalNogging = value; }
        }

        public TreeNodeInfoVM CutOpenings
        {
            get { return _cutOpenings; }
            set { _cutOpenings = value; }
        }

        public TreeNodeInfoVM HorAdditionalElements
        {
            get { return _horAdditionalElements; }
            set { _horAdditionalElements = value; }
        }

        /// <summary>
        /// Matched against the tab tag "VerHoleElements", which is spelled differently from this
        /// property name.
        /// </summary>
        public TreeNodeInfoVM VertHolesElements
        {
            get { return _vertHolesElements; }
            set { _vertHolesElements = value; }
        }

        public TreeNodeInfoVM DetailsOnStud
        {
            get { return _detailsOnStud; }
            set { _detailsOnStud = value; }
        }

        public TreeNodeInfoVM DetailsOnHorElements
        {
            get { return _detailsOnHorElements; }
            set { _detailsOnHorElements = value; }
        }

        public TreeNodeInfoVM VerAdditionalElements
        {
            get { return _verAdditionalElements; }
            set { _verAdditionalElements = value; }
        }

        public TreeNodeInfoVM Brace
        {
            get { return _brace; }
            set { _brace = value; }
        }


        /// <summary>
        /// Builds on the parameterless constructor, then adopts a host template, then applies
        /// material overrides and finally host-specific nogging icons; each later step overwrites
        /// what the earlier ones set.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft,
            StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            Ft = ft;

            // WallFrame keeps the base nodes as they are; only roof and other hosts replace them
            // with a template.
            switch (ft)
            {
                case FrameHostType.WallFrame:
                    break;
                // GetRoofInfo builds its instance through the parameterless constructor, so this
                // does not recurse; SetTo then copies its Ct, Ft and every node here, which also
                // leaves Ct as Wood.
                case FrameHostType.RoofFrame:
                    GetRoofInfo().SetTo(this);
                    break;
                // Every host other than WallFrame and RoofFrame takes the floor template, and
                // because SetTo copies that template's Ft, Ft ends as FloorFrame here even when a
                // different value was passed in.
                default:
                    GetFloorInfo().SetTo(this);
                    break;
            }

            // Steel changes only the two nogging nodes, giving both the Bridging icon and the
            // "Nogging" tag; other nodes keep the wood icons.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }

            // Runs for every host and material, so it also replaces the "FloorBridging" or
            // "RoofBridging" name that the floor or roof template produced for Nogging2.
            _nogging2.PreviewResourceImage = "Bridging";
            // Non-wall hosts use icons from a folder named after the host, overriding both the
            // template icons and the steel Bridging icons set just above.
            if (ft != FrameHostType.WallFrame)
            {
                // The enum name is the folder name: RoofFrame gives
                // ...\Images\Tree\RoofFrame\Noging.png for Nogging and
                // ...\RoofFrame\ContinuousNoging.png for Nogging2.
                var frameName = ft.ToString();
                _nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\" + frameName +
                                         "\\Noging.png";
                _nogging2.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\" + frameName +
                    "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Returns floor tree node type.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor rather than the host-type one, because the
            // host-type constructor calls this method and would otherwise recurse without end.
            TreeNodesInfoVM tn = new TreeNodesInfoVM();

            tn.Ft = FrameHostType.FloorFrame;
            // Floor templates are always wood; steel handling happens afterwards in the host-type
            // constructor.
            tn.Ct = ConfigurationType.Wood;
            // Every icon assigned below comes from the FloorFrame subfolder, one file per node,
            // mirroring the names in the base Tree folder.
            tn.CommonSettings.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                              "Images\\Tree\\FloorFrame\\Common_Settings.png";
            tn.WallFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\FloorFrame\\Wall_Framing.png";
            tn.WindowFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                             "Images\\Tree\\FloorFrame\\Window_Framing.png";
            tn.DoorFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\FloorFrame\\Door_Framing.png";
            tn.OpeningFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                              "Images\\Tree\\FloorFrame\\Opening_Framing.png";
            tn.LConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\FloorFrame\\L_Connections.png";
            tn.TConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\FloorFrame\\T_Connections.png";
            tn.FConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            tn.VConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\FloorFrame\\V_Connections.png";
            tn.Ridge.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\FloorFrame\\Ridge.png";
            tn.Nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\FloorFrame\\Noging.png";
            // Nogging2 and VerticalNogging share the same continuous nogging icon in the floor
            // tree.
            tn.Nogging2.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                        "Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            tn.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\FloorFrame\\ContinuousNoging.png";

            tn.Brace.ResourceImage
                = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                  "Images\\Tree\\FloorFrame\\Bracing.png";
            tn.HorAdditionalElements.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\FloorFrame\\AddHor.png";
            tn.VerAdditionalElements.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\FloorFrame\\AddVer.png";
            tn.CutOpenings.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\FloorFrame\\CutOpenings.png";
            tn.DetailsOnHorElements.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            // The stud details node reuses the horizontal details icon rather than having its own
            // file.
            tn.DetailsOnStud.ResourceImage = tn.DetailsOnHorElements.ResourceImage;
            tn.VertHolesElements.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\FloorFrame\\VerticalHoles.png";

            // Set outright instead of prefixed, and CommonSettings is not in the prefix list
            // below, so it stays "FloorWallFrame".
            tn.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            // Captions for detail and hole nodes switch to the floor-variant localization keys.
            tn.VerAdditionalElements.DisplayName =
                FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            tn.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");

            tn.DetailsOnHorElements.DisplayName =
                FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tn.CutOpenings.DisplayName =
                FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tn.VertHolesElements.DisplayName =
                FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Window framing and ridge are shown while door, L, T and V connections are hidden;
            // nodes not listed keep the visibility they had when constructed.
            tn.WindowFraming.IsVisible = true;
            tn.DoorFraming.IsVisible = false;
            tn.Ridge.IsVisible = true;
            tn.LConnection.IsVisible = false;
            tn.TConnection.IsVisible = false;
            tn.VConnection.IsVisible = false;

            tn.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prepended once to each listed node's current preview name on this fresh instance,
            // e.g. "OpeningFrame" becomes "FloorOpeningFrame"; CommonSettings, Brace and the
            // element, hole and detail nodes are not listed and keep their names.
            string prefix = "Floor";

            tn.WallFraming.PreviewResourceImage = prefix + tn.WallFraming.PreviewResourceImage;
            tn.WindowFraming.PreviewResourceImage = prefix + tn.WindowFraming.PreviewResourceImage;
            tn.DoorFraming.PreviewResourceImage = prefix + tn.DoorFraming.PreviewResourceImage;
            tn.OpeningFraming.PreviewResourceImage = prefix + tn.OpeningFraming.PreviewResourceImage;
            tn.LConnection.PreviewResourceImage = prefix + tn.LConnection.PreviewResourceImage;
            tn.TConnection.PreviewResourceImage = prefix + tn.TConnection.PreviewResourceImage;
            tn.FConnection.PreviewResourceImage = prefix + tn.FConnection.PreviewResourceImage;
            tn.VConnection.PreviewResourceImage = prefix + tn.VConnection.PreviewResourceImage;
            tn.Ridge.PreviewResourceImage = prefix + tn.Ridge.PreviewResourceImage;
            tn.Nogging.PreviewResourceImage = prefix + tn.Nogging.PreviewResourceImage;
            tn.Nogging2.PreviewResourceImage = prefix + tn.Nogging2.PreviewResourceImage;
            tn.VerticalNogging.PreviewResourceImage = prefix + tn.VerticalNogging.PreviewResourceImage;
            return tn;
        }

        /// <summary>
        /// Returns roof tree node type.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Mirrors GetFloorInfo line for line, with RoofFrame icons, the "RoofWallFrame" common
            // preview and a Roof prefix; also built on the parameterless constructor to avoid
            // recursion.
            TreeNodesInfoVM tn = new TreeNodesInfoVM();

            tn.Ft = FrameHostType.RoofFrame;
            tn.Ct = ConfigurationType.Wood;
            tn.CommonSettings.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                              "Images\\Tree\\RoofFrame\\Common_Settings.png";
            tn.WallFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\RoofFrame\\Wall_Framing.png";
            tn.WindowFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                             "Images\\Tree\\RoofFrame\\Window_Framing.png";
            tn.DoorFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\RoofFrame\\Door_Framing.png";
            tn.OpeningFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                              "Images\\Tree\\RoofFrame\\Opening_Framing.png";
            tn.LConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\RoofFrame\\L_Connections.png";
            tn.TConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\RoofFrame\\T_Connections.png";
            tn.FConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            tn.VConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\RoofFrame\\V_Connections.png";
            tn.Ridge.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\RoofFrame\\Ridge.png";
            tn.Nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                       "Images\\Tree\\RoofFrame\\Noging.png";
            tn.Nogging2.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                        "Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            tn.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\RoofFrame\\ContinuousNoging.png";

            tn.Brace.ResourceImage
                = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                  "Images\\Tree\\RoofFrame\\Bracing.png";
            tn.HorAdditionalElements.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\RoofFrame\\AddHor.png";
            tn.VerAdditionalElements.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\RoofFrame\\AddVer.png";
            tn.CutOpenings.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\RoofFrame\\CutOpenings.png";
            tn.DetailsOnHorElements.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            tn.DetailsOnStud.ResourceImage = tn.DetailsOnHorElements.ResourceImage;
            tn.VertHolesElements.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\RoofFrame\\VerticalHoles.png";

            // Set outright and excluded from the prefix list, so it remains "RoofWallFrame".
            tn.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            tn.VerAdditionalElements.DisplayName =
                FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            // Roof captions reuse the floor-variant localization keys, so roof and floor trees
            // show the same wording for these nodes.
            tn.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");

            tn.DetailsOnHorElements.DisplayName =
                FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            tn.CutOpenings.DisplayName =
                FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            tn.VertHolesElements.DisplayName =
                FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");

            // Same visibility pattern as the floor tree: window and ridge shown, door and L, T, V
            // connections hidden.
            tn.WindowFraming.IsVisible = true;
            tn.DoorFraming.IsVisible = false;
            tn.Ridge.IsVisible = true;
            tn.LConnection.IsVisible = false;
            tn.TConnection.IsVisible = false;
            tn.VConnection.IsVisible = false;

            tn.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");

            // Prepended once to each listed node's preview name, e.g. "WindowFraming" becomes
            // "RoofWindowFraming"; nodes outside the list keep their names.
            string prefix = "Roof";

            tn.WallFraming.PreviewResourceImage = prefix + tn.WallFraming.PreviewResourceImage;
            tn.WindowFraming.PreviewResourceImage = prefix + tn.WindowFraming.PreviewResourceImage;
            tn.DoorFraming.PreviewResourceImage = prefix + tn.DoorFraming.PreviewResourceImage;
            tn.OpeningFraming.PreviewResourceImage = prefix + tn.OpeningFraming.PreviewResourceImage;
            tn.LConnection.PreviewResourceImage = prefix + tn.LConnection.PreviewResourceImage;
            tn.TConnection.PreviewResourceImage = prefix + tn.TConnection.PreviewResourceImage;
            tn.FConnection.PreviewResourceImage = prefix + tn.FConnection.PreviewResourceImage;
            tn.VConnection.PreviewResourceImage = prefix + tn.VConnection.PreviewResourceImage;
            tn.Ridge.PreviewResourceImage = prefix + tn.Ridge.PreviewResourceImage;
            tn.Nogging.PreviewResourceImage = prefix + tn.Nogging.PreviewResourceImage;
            tn.Nogging2.PreviewResourceImage = prefix + tn.Nogging2.PreviewResourceImage;
            tn.VerticalNogging.PreviewResourceImage = prefix + tn.VerticalNogging.PreviewResourceImage;
            return tn;
        }

        /// <summary>
        /// Returns a tree for a log project.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // Starts from the host-type constructor with WallFrame and the default Wood material,
            // so the result inherits the generic icons and wall nogging setup for any ft that is
            // passed.
            TreeNodesInfoVM tn = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // WoodLog makes GetPreviewImage use the "Log" prefix for this tree.
            tn.Ct = ConfigurationType.WoodLog;
            tn.CommonSettings.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                              "Images\\Tree\\Log\\Common_Settings.png";
            // Log preview names are assigned outright because the wall template's previews carry
            // no host prefix to build on.
            tn.CommonSettings.PreviewResourceImage = "LogWallFrame";
            tn.WallFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Log\\Wall_Framing.png";
            tn.WindowFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                             "Images\\Tree\\Log\\Window_Framing.png";
            tn.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            tn.DoorFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Log\\Door_Framing.png";
            tn.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            tn.OpeningFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                              "Images\\Tree\\Log\\Opening_Framing.png";
            tn.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            tn.LConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Log\\L_Connections.png";
            tn.TConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Log\\T_Connections.png";
            tn.FConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Log\\Free_End_Connection.png";
            tn.VConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Log\\V_Connections.png";
            tn.Ridge.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Log\\Ridge.png";
            // Nogging, Nogging2 and VerticalNogging all preview with the shared log opening image.
            tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                       "Images\\Tree\\Log\\Noging.png";
            tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging2.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                        "Images\\Tree\\Log\\Noging.png";
            tn.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            tn.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Log\\SecondaryNoging.png";
            tn.Nogging.DisplayName = "Wood Log";
            tn.Brace.ResourceImage
                = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                  "Images\\Tree\\Log\\Bracing.png";
            // The log tree hides brace, ridge, cut openings, vertical holes and both detail nodes,
            // and shows all four connection nodes plus the additional element nodes.
            tn.Brace.IsVisible = false;
            tn.Ridge.IsVisible = false;
            tn.LConnection.IsVisible = true;
            tn.TConnection.IsVisible = true;
            tn.VConnection.IsVisible = true;
            tn.FConnection.IsVisible = true;
            tn.CutOpenings.IsVisible = false;
            tn.HorAdditionalElements.IsVisible = true;
            tn.DetailsOnStud.IsVisible = false;
            tn.VerAdditionalElements.IsVisible = true;
            tn.VertHolesElements.IsVisible = false;
            tn.DetailsOnHorElements.IsVisible = false;

            // Replaces the "LogOpeningFrame" preview assigned to the door node above; the
            // bottom-plate-cut name is the one that remains.
            tn.DoorFraming.PreviewResourceImage =
                "LogWallFraming_Bottom_Plate_Cut";
            // Connection previews all use the shared log opening image.
            tn.LConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.TConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.FConnection.PreviewResourceImage = "LogOpeningFrame";
            tn.VConnection.PreviewResourceImage = "LogOpeningFrame";

            // Replaces the Log\Noging.png icon assigned earlier with the generic Tree\Noging.png,
            // so Nogging2 ends with the generic icon while Nogging keeps the Log one.
            tn.Nogging2.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Noging.png";

            return tn;
        }
        /// <summary>
        /// Builds on the wall template with icons from the Nail folder and takes Ct from cf;
        /// GetPreviewImage has no case for values other than VerticalSiding, WoodLog, Siding,
        /// Batting and Wood, so those get an empty preview prefix.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM tn = new TreeNodesInfoVM(FrameHostType.WallFrame);
            tn.Ct = cf;
            tn.CommonSettings.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                              "Images\\Tree\\Nail\\Common_Settings.png";
            tn.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            tn.WallFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Nail\\Wall_Framing.png";
            tn.WindowFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                             "Images\\Tree\\Nail\\Window_Framing.png";
            tn.DoorFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Nail\\Door_Framing.png";
            tn.OpeningFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                              "Images\\Tree\\Nail\\Opening_Framing.png";
            tn.LConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Nail\\L_Connections.png";
            tn.TConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Nail\\T_Connections.png";
            tn.FConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Nail\\Free_End_Connection.png";
            tn.VConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                           "Images\\Tree\\Nail\\V_Connections.png";
            tn.Ridge.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Nail\\Ridge.png";
            // Both horizontal nogging nodes use the same Nail\Noging.png icon.
            tn.Nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                       "Images\\Tree\\Nail\\Noging.png";
            tn.Nogging2.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                        "Images\\Tree\\Nail\\Noging.png";
            tn.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Nail\\SecondaryNoging.png";
            tn.Brace.ResourceImage
                = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                  "Images\\Tree\\Nail\\Bracing.png";
            // Brace, stud details, cut openings, vertical holes and horizontal details are hidden;
            // Nogging2 and the additional elements are shown.
            tn.Brace.IsVisible = false;
            // Shown unless the concrete tool is active while OPEN_ALL_TREE is off.
            tn.Nogging.IsVisible = IsHorizontalNoggingVisible(tn.Ct);
            tn.Nogging2.IsVisible = true;
            // TConnection is hidden here and shown again at the end of this block; the final state
            // is visible.
            tn.TConnection.IsVisible = false;
            tn.DetailsOnStud.IsVisible = false;
            tn.CutOpenings.IsVisible = false;
            tn.HorAdditionalElements.IsVisible = true;
            tn.VerAdditionalElements.IsVisible = true;
            tn.VertHolesElements.IsVisible = false;
            tn.DetailsOnHorElements.IsVisible = false;
            tn.TConnection.IsVisible = true;
            return tn;
        }

        /// <summary>
        /// Layers on GetSidingInfo, which itself layers on GetLogInfo, so icon and visibility
        /// choices made there stay unless overwritten here; Ct becomes VerticalSiding, giving the
        /// "VerticalSiding" prefix in GetPreviewImage.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM tn = GetSidingInfo(ft);
            tn.Ct = ConfigurationType.VerticalSiding;
            tn.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            tn.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            tn.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // The door preview follows the same bottom-plate-cut stem that GetPreviewImage builds
            // for BottomStud with tag "Bottom_Plate_Cut".
            tn.DoorFraming.PreviewResourceImage =
                "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // Applies to every host, so for floor and roof it replaces the Common_Settings icon
            // GetSidingInfo gave Nogging2.
            tn.Nogging2.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\Noging.png";
            tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
            tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // Of these two assignments the second wins, leaving VerticalSiding\VerticalNoging.png
            // as the vertical nogging icon.
            tn.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\VerticalSiding\\Noging.png";
            tn.VerticalNogging.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\VerticalSiding\\VerticalNoging.png";

            // CommonSettings shares the vertical nogging icon for every host, replacing the floor
            // or roof flooring icon the siding tree set.
            tn.CommonSettings.ResourceImage =
                "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return tn;
        }

        /// <summary>
        /// Builds on the log tree, then branches: walls keep log icons with siding captions, while
        /// floor and roof hosts switch to the "&lt;Floor|Roof&gt;_Flooring" icon folders and
        /// flooring captions.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM tn = GetLogInfo(ft);
            // Siding maps to the "Log" prefix in GetPreviewImage, the same as WoodLog.
            tn.Ct = ConfigurationType.Siding;
            tn.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            tn.Nogging.DisplayName =
                FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Flooring");
            tn.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");

            // Wall siding keeps the log icons and mostly re-applies the log preview names, adding
            // vertical siding images for the vertical nogging node.
            if (ft == FrameHostType.WallFrame)
            {
                // The first icon set for VerticalNogging is overwritten a few lines below, leaving
                // VerticalSiding\VerticalNoging.png.
                tn.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                tn.VerticalNogging.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\VerticalSiding\\Noging.png";
                tn.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                tn.Nogging2.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\Noging.png";
                tn.VerticalNogging.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                // Repeats the door and connection preview names the log tree already assigned.
                tn.DoorFraming.PreviewResourceImage =
                    "LogWallFraming_Bottom_Plate_Cut";
                tn.LConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.TConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.FConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.VConnection.PreviewResourceImage = "LogOpeningFrame";
                tn.LConnection.IsVisible = true;
                tn.FConnection.IsVisible = true;
                // The same expression is applied again after the branch, so this value is never
                // the last word.
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
                tn.TConnection.IsVisible = true;
            }
            else
            {
                // Any host that is not RoofFrame, including FloorFrame and any other value, uses
                // the "Floor" folder name.
                string frameName = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    frameName = "Roof";
                }
                // Folder is the host name plus "_Flooring", e.g. RoofFrame gives
                // ...\Images\Tree\Roof_Flooring\Common_Settings.png.
                tn.CommonSettings.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                                                  "Images\\Tree\\" + frameName + "_Flooring\\Common_Settings.png";
                tn.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                tn.WallFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\" + frameName +
                "_Flooring\\Wall_Framing.png";
                tn.WindowFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Flooring\\Window_Framing.png";
                tn.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                tn.DoorFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Flooring\\Door_Framing.png";
                tn.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                tn.OpeningFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Flooring\\Opening_Framing.png";
                tn.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                tn.LConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName + "_Flooring\\L_Connections.png";
                tn.TConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Flooring\\T_Connections.png";
                tn.FConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Flooring\\Free_End_Connection.png";
                tn.VConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName + "_Flooring\\V_Connections.png";
                tn.Ridge.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\" + frameName +
                    "_Flooring\\Ridge.png";
                // Nogging and Nogging2 both reuse the Common_Settings icon of the flooring folder.
                tn.Nogging.PreviewResourceImage = "LogOpeningFrame";
                tn.Nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName + "_Flooring\\Common_Settings.png";
                tn.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                tn.Nogging2.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName + "_Flooring\\Common_Settings.png";
                tn.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                tn.VerticalNogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName + "_Flooring\\FLFlooring.png";
                // Nogging2's caption is a fixed literal, while Nogging and VerticalNogging get
                // localized transverse and longitudinal captions below.
                tn.Nogging2.DisplayName = "Flooring";
                tn.Brace.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Flooring\\Bracing.png";

                tn.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // Floor and roof siding show wall, window and free-end nodes, vertical nogging and
                // Nogging2, and hide door, L, T, V and brace; ridge and Nogging follow
                // IsConcreteVisible().
                tn.WallFraming.IsVisible = true;
                tn.WindowFraming.IsVisible = true;
                tn.DoorFraming.IsVisible = false;
                tn.LConnection.IsVisible = false;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
                tn.VConnection.IsVisible = false;
                tn.TConnection.IsVisible = false;
                tn.Nogging2.IsVisible = true;
                tn.Brace.IsVisible = false;
                tn.VerticalNogging.IsVisible = true;
                tn.Nogging.IsVisible = IsHorizontalNoggingVisible(tn.Ct);
                tn.VerticalNogging.DisplayName =
                    FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                tn.Nogging.DisplayName =
                    FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // Additional elements and cut openings use the plain "<Floor|Roof>Frame" folder,
                // matching the icons of GetFloorInfo and GetRoofInfo.
                tn.VerAdditionalElements.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\" + frameName + "Frame\\AddVer.png";
                tn.HorAdditionalElements.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\" + frameName + "Frame\\AddHor.png";
                tn.CutOpenings.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\" + frameName + "Frame\\CutOpenings.png";
            }

            // Applies to both branches and overrides any earlier visibility for these nodes,
            // including the brace hidden in the floor and roof branch, which now follows
            // IsConcreteVisible().
            tn.CutOpenings.IsVisible = true;
            tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
            tn.HorAdditionalElements.IsVisible = true;
            tn.VerAdditionalElements.IsVisible = true;
            tn.Brace.IsVisible = IsBraceVisible(tn.Ct);
            tn.DetailsOnStud.IsVisible = false;
            tn.VertHolesElements.IsVisible = false;
            tn.DetailsOnHorElements.IsVisible = false;
            return tn;
        }

        /// <summary>
        /// IsRidgeVisible, IsBraceVisible and IsHorizontalNoggingVisible each return
        /// IsConcreteVisible() without reading ct, so these three nodes are shown or hidden
        /// together.
        /// </summary>
        static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns false only when the concrete tool is active and OPEN_ALL_TREE is off; with the
        /// concrete tool active and OPEN_ALL_TREE on, it returns true.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !(GLOBAL_STATE.IsConcreteTool()) || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }
        /// <summary>
        /// Returns Tree properties for the batten tool.
        /// </summary>
        public static TreeNodesInfoVM
            GetBattenInfo(FrameHostType
                ft)
        {
            // Layers on GetSidingInfo, so the flooring or log choices made there stand unless
            // replaced below; Ct becomes Batting, giving the "Batten" prefix in GetPreviewImage.
            TreeNodesInfoVM tn = GetSidingInfo(ft);
            tn.Ct = ConfigurationType.Batting;
            tn.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This caption is overwritten in both branches below: "Batten" for floor and roof, the
            // localized horizontal nailer key for walls.
            tn.Nogging.DisplayName = "Flooring";

            // Every opening, nogging and connection preview becomes the batten opening image; the
            // floor and roof branch then changes L, T and F to "BattenFreeEnd".
            tn.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            tn.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            tn.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            tn.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            tn.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            tn.VConnection.PreviewResourceImage = "BattenOpeningFrame";

            // Floor and roof hosts take icons from the "<Floor|Roof>_Batten" folders; walls switch
            // to the horizontal nailer images.
            if (ft != FrameHostType.WallFrame)
            {
                string frameName = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    frameName = "Roof";
                }
                // Folder is the host name plus "_Batten", e.g. FloorFrame gives
                // ...\Images\Tree\Floor_Batten\Common_Settings.png.
                tn.CommonSettings.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName + "_Batten\\Common_Settings.png";
                tn.WallFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\Wall_Framing.png";
                tn.WindowFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName + "_Batten\\Window_Framing.png";
                tn.DoorFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\Door_Framing.png";
                tn.OpeningFraming.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName + "_Batten\\Opening_Framing.png";
                tn.LConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\L_Connections.png";
                tn.TConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\T_Connections.png";
                tn.FConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\Free_End_Connection.png";
                tn.VConnection.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\V_Connections.png";
                tn.Ridge.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\Ridge.png";
                tn.Nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\Noging.png";
                tn.Nogging2.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\Noging.png";
                // VerticalNogging uses the plain host frame folder's ContinuousNoging.png rather
                // than a batten-specific file.
                tn.VerticalNogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "Frame\\ContinuousNoging.png";
                tn.Brace.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                "Images\\Tree\\" + frameName +
                    "_Batten\\Bracing.png";
                tn.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                tn.Nogging.DisplayName = "Batten";

                tn.LConnection.PreviewResourceImage = "BattenFreeEnd";
                tn.TConnection.PreviewResourceImage = "BattenFreeEnd";
                tn.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // Floor and roof battens show wall framing, free end and vertical nogging, hide L
                // and T connections and Nogging2, and tie ridge to IsConcreteVisible().
                tn.WallFraming.IsVisible = true;
                tn.LConnection.IsVisible = false;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
                tn.TConnection.IsVisible = false;
                tn.Nogging2.IsVisible = false;
                tn.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens use the log secondary nogging icon and the horizontal nailer
                // captions for both nogging nodes.
                tn.VerticalNogging.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\Log\\SecondaryNoging.png";
                tn.Nogging.DisplayName =
                    FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                tn.Nogging2.DisplayName =
                    FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                // The second of these two assignments wins, leaving HorizontalNailer\Noging.png
                // for Nogging.
                tn.Nogging.ResourceImage = "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\Noging.png";
                tn.Nogging.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\HorizontalNailer\\Noging.png";
                // CommonSettings shares the horizontal nailer icon, and Nogging2 falls back to the
                // generic Tree\Noging.png.
                tn.CommonSettings.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\HorizontalNailer\\Noging.png";
                tn.Nogging2.ResourceImage =
                    "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\\Forms\\Resources\\" +
                    "Images\\Tree\\Noging.png";

                tn.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                tn.LConnection.IsVisible = true;
                tn.FConnection.IsVisible = true;
                tn.Ridge.IsVisible = IsRidgeVisible(tn.Ct);
            }

            // Runs for both branches and replaces the vertical siding caption GetSidingInfo
            // assigned.
            tn.VerticalNogging.DisplayName =
                FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return tn;
        }

        /// <summary>
        /// Copies Ct, Ft and every node property onto TreeInfo, and does nothing for a null target;
        /// the host-type constructor uses this to adopt the floor or roof template in place of its
        /// own nodes.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes each node onto the first tab whose TAG matches; a missing tag yields null, which
        /// the per-node SetTo ignores. Each lookup has its own try/catch so one failure does not
        /// stop the rest, and if TreeTabs is null every FirstOrDefault call throws and no tab is
        /// updated.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), WallFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), LConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), TConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), FConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), VConnection);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), Ridge);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch { }
            // Bridging and Bridging2 tabs receive the same nodes as Nogging and Nogging2, so
            // whichever of these tags the collection holds gets the nogging caption and icon.
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), Nogging);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), Nogging2);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), Brace);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch { }
            try
            {
                // The tab tag "VerHoleElements" differs from the property name VertHolesElements
                // and must stay as written to match.
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch { }
            try
            {
                SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch { }
        }


        /// <summary>
        /// Copies caption and icon from the node to the tab, and visibility too unless
        /// OPEN_ALL_TREE is set; a null tab is skipped, and any exception is swallowed so the
        /// caller continues.
        /// </summary>
        void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE set, the tab's own IsVisible is left as it was, so hidden
                    // nodes cannot hide tabs in that mode.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps a tab tag and stud type to a preview image name, e.g. Ct Wood, Ft FloorFrame, tag
        /// "DoorFraming" and KingStud give "FloorDoorFraming_King_Studs"; unlisted stud types fall
        /// back to the node's own preview name.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            string prefix = "";
            // Prefix rules: VerticalSiding gives "VerticalSiding", WoodLog and Siding give "Log",
            // Batting gives "Batten", Wood gives "Floor" on any non-wall host (RoofFrame included,
            // not "Roof"), and every other case keeps "".
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;
                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    prefix = "Log";
                    break;
                case ConfigurationType.Batting:
                    prefix = "Batten";
                    break;
                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }

                    break;
            }


            try
            {
                switch (tag)
                {
                    // Opening framing shares the window framing names, so both tags give identical
                    // results for the same stud type.
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                            // Stud types without a window-specific image use the window node's
                            // preview, which ignores the prefix computed above.
                            default:
                                return this.WindowFraming.PreviewResourceImage;
                        }

                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";
                            // Door sills reuse the window sill image name because there is no
                            // door-specific sill case.
                            case StudType.SillStud:
                                return prefix + "WindowFraming_Sill";
                            case StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";
                            case StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";
                            case StudType.HeaderStud:
                            case StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                            default:
                                return this.DoorFraming.PreviewResourceImage;
                        }

                    // Every other tag, including null, lands here and is resolved by stud type
                    // alone, except for BottomStud and NoggingStud, which also read the tag.
                    default:
                        switch (studType)
                        {
                            case StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";
                            case StudType.BottomStud:
                                // The tag picks a bottom plate variant, e.g. prefix "Log" with tag
                                // "Bottom_Plate_Cut" gives "LogWallFraming_Bottom_Plate_Cut"; any
                                // other tag gives the plain bottom plate name.
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }

                            // The tag itself becomes the image stem, e.g. Ct Batting with tag
                            // "Nogging" gives "BattenNogging".
                            case StudType.NoggingStud:
                                return prefix + tag;
                            case StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                            default:
                                return prefix + "OpeningFrame";
                        }
                }
            }
            catch
            {
            }

            // Every path in the try block returns, so this line is reached only when that block
            // throws, for instance when a node property it reads is null.
            return this.OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule parameter items in each tab, and the nested items of double-tab
        /// providers, through GetTabName with the current Ct and the given material; selected tab
        /// and item tags keep their existing names.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended TreeTab in treeTabs)
                    {
                        // An exception while naming one tab's items skips the rest of that tab
                        // only; the loop continues with the next tab.
                        try
                        {
                            // Null tabs, tabs without a provider list and the detail, vertical
                            // hole, additional details and horizontal additional element tabs are
                            // left untouched.
                            if (TreeTab?.RuleParamProvider != null &&
                                TreeTab.TAG != "DetailsOnHorElements" &&
                                TreeTab.TAG != "VerHoleElements" &&
                                TreeTab.TAG != "DetailsOnStud" &&
                                TreeTab.TAG != "AdditionalDetails" &&
                                TreeTab.TAG != "HorAdditionalElements")
                                foreach (IRuleParameterExtendedProvider TreeTabItem in TreeTab.RuleParamProvider)
                                {
                                    // These four item tags keep their own display names; every
                                    // other item is renamed.
                                    if (TreeTabItem.TAG != "CustomDisplayName" &&
                                        TreeTabItem.TAG != "CustomHeaderSill" &&
                                        TreeTabItem.TAG != "JoinedOpeningBottomTrimmer" &&
                                        TreeTabItem.TAG != "JoinedTrimmerCustomType")
                                    {
                                        // The item's GroupName is the fallback when no stud-type
                                        // name is found, so items with an INVALID stud type keep
                                        // their group name as caption.
                                        string displayName = GetTabName(Ct,
                                            TreeTabItem.TAG,
                                            TreeTabItem.GroupName,
                                            TreeTabItem.StudsType, mt
                                        );
                                        // Nogging items get the base name plus the result of
                                        // GetRomanNumberFromIndexSkipFirst for their Index, and
                                        // nogging blocks get the base name plus GetIndexString(),
                                        // so repeated items stay distinguishable.
                                        if (TreeTabItem is NoggingInfoVM nogging)
                                        {
                                            TreeTabItem.DisplayName = displayName +
                                                                      NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(
                                                                          nogging.Index);
                                        }
                                        else if (TreeTabItem is NoggingBlockVm block)
                                        {
                                            TreeTabItem.DisplayName = displayName + block.GetIndexString();
                                        }
                                        else
                                        {
                                            TreeTabItem.DisplayName = displayName;
                                        }
                                    }

                                    // Only CustomDisplayName is excluded here, so double-tab
                                    // providers whose own name was kept above still have their
                                    // nested items renamed.
                                    if (TreeTabItem.TAG != "CustomDisplayName" &&
                                        TreeTabItem is DoubleTabOpeningRuleParameterProviderBase doubleTabProvider)
                                    {
                                        // A failure inside the nested walk abandons only this
                                        // provider's nested items; the outer loop moves on to the
                                        // next item.
                                        try
                                        {
                                            foreach (RuleParameterExtended ruleParameter in doubleTabProvider.RuleParameters)
                                            {
                                                // Only rule parameters whose ValueObject is a nested
                                                // provider collection are walked; other parameter
                                                // values are skipped.
                                                if (ruleParameter.ValueObject is
                                                    ObservableCollectionEx<IRuleParameterExtendedProvider> nestedItems)
                                                    foreach (IRuleParameterExtendedProvider nestedItem in nestedItems)
                                                    {
                                                        // Nested items exclude only CustomHeaderSill and
                                                        // CustomDisplayName, a shorter list than the
                                                        // top-level check, and null entries are skipped.
                                                        if (nestedItem != null &&
                                                            nestedItem.TAG != "CustomHeaderSill" &&
                                                            nestedItem.TAG != "CustomDisplayName")
                                                        {
                                                            var nestedDisplayName = GetTabName(Ct,
                                                                nestedItem.TAG,
                                                                nestedItem.GroupName,
                                                                nestedItem.StudsType, mt
                                                            );
                                                            if (nestedItem is NoggingInfoVM nestedNogging)
                                                                nestedItem.DisplayName = nestedDisplayName +
                                                                    NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(
                                                                        nestedNogging.Index);
                                                            else if (nestedItem is NoggingBlockVm nestedBlock)
                                                            {
                                                                nestedItem.DisplayName =
                                                                    nestedDisplayName + nestedBlock.GetIndexString();
                                                            }
                                                            else
                                                            {
                                                                nestedItem.DisplayName = nestedDisplayName;
                                                            }
                                                        }
                                                    }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Prefers the name StudTypeUtilities.GetEnumName returns for a valid stud type; an INVALID
        /// stud type, a blank or whitespace result or an exception all return defaultValue, e.g. st
        /// INVALID with defaultValue "Studs" returns "Studs".
        /// </summary>
        string GetTabName(ConfigurationType ct, string tabTag, string defaultValue,
            StudType st, StructuralMaterialType mt)
        {
            try
            {
                if (st != StudType.INVALID)
                {
                    string name = StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(name))
                    {
                        return name;
                    }
                }
            }
            catch
            {
            }

            return defaultValue;
        }
    }
}
