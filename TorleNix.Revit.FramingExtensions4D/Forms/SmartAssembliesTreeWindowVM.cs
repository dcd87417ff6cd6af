/*
 * Builds the view model for the smart assemblies settings tree window. It stores the settings
 * object, subscribes to its change notifications, and fills TreeNodes with four nodes, each
 * wrapping one or more tab providers. Whenever a watched setting changes, SettingsChangeed walks
 * every provider in every node and calls its RefreshTabImages method, found by reflection, with
 * the current settings, so the tab images track the settings. The constructor must assign the
 * settings before building the nodes, because node building ends with an immediate refresh that
 * reads them. TreeNodeInfoVM is a separate plain holder for a node's name, tag, visibility and
 * images.
 */
using TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule.Global.Measure;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Autodesk.Revit.DB;
using System;
using System.ComponentModel;
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Wpf.Extensions.ObservableCollections;
using TorleNix.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using System.Reflection;

namespace TorleNix.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// For tree node
    /// </summary>
    public class TreeNodeInfoVM
    {
        #region Properties

        private string _displayName;
        public bool IsVisible { get=>_isVisible;  set=> _isVisible = value; }

        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        private string _resourceImage;

        private string _previewResourceImage;
        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }

        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }
        #endregion



        /// <summary>
        /// Nodes start visible; the constructor does not take a visibility value.
        /// </summary>
        private bool _isVisible = true;
        public string TAG = "";

        /// <summary>
        /// Setup its resource image
        /// </summary>
        /// <param name="name"></param>
        /// <param name="imageResource"></param>
        public TreeNodeInfoVM(string name, string imageResource, string tag,string previewImageResource)
        {
            // Arguments are stored as given with no checks, so null names or image paths pass
            // through unchanged.
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
    }

    /// <summary>
    /// Tree window of the smart assemblies settings
    /// </summary>
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        /// <summary>
        /// Needed for select front back sides and so on
        /// </summary>
        public Document ProjectDocument { get; set; }


        /// <summary>
        /// Placeholder settings used only until the constructor replaces them with the instance it
        /// receives.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        /// <summary>
        /// Assigning a different object here does not move the event subscriptions made in the
        /// constructor; they stay on the object that was passed in.
        /// </summary>
        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }

       
        /// <summary>
        /// Gets settings and self setupAll
        /// </summary>
        /// <param name="sas"></param>
        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, Prism.Events.IEventAggregator eventAggregator = null):base(sas)
        {
            // The aggregator defaults to null when the caller passes none, and it is stored on the
            // settings object rather than on this view model.
            sas._eventAggregator = eventAggregator;
            _sas = sas;
            _sas.PropertyChanged += SettingsChangeed;
            // This subscription is guarded so that an exception while reaching the priorities
            // collection does not stop the remaining subscriptions or the tree setup.
            try { 
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch
            {
            }
            // These lines route visibility changes to a handler on the visibility settings object
            // itself, not to this view model's refresh.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.MainElementSplitOnEquality.PropertyChanged+= SettingsChangeed;

            // Only priority entries present at this moment are subscribed; a change on any of
            // them, such as its selection, triggers a refresh of all tab images.
            _sas.DimesnionPrioritys.Priority.ForEach(x => x.PropertyChanged += SettingsChangeed);
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            // Runs last so the settings and all subscriptions are in place before the first
            // refresh at the end of node building.
            InitTreeNodes();
        }

        /// <summary>
        /// Creates the providers, groups them into four tree nodes, and adds the nodes to TreeNodes
        /// in display order: main element geometry, smart dimensions, dimensioning priority, note
        /// positioning.
        /// </summary>
        private void InitTreeNodes()
        {
            CommonDimensioningInViewTabProvider commonDimensioningInViewTabProvider = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider dimensioningRulesTabProvider = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider nonStandartCutsTabProvider = new NonStandartCutsTabProvider();
            StandartCutsTabProvider standartCutsTabProvider = new StandartCutsTabProvider();
            OpeningsTabProvider openingsTabProvider = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider meSlitOnEqualityTabProvider = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider smartDimensioningTabProvider = new SmartDimensioningTabProvider();

            #region Main Element Geometry
            string mainElementTabsCaption = "Main Element Geometry";
            // Tab order inside a node follows the order of this initializer.
            ObservableCollectionEx<ITreeViewTabProvider> mainElementTabProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                #region Common Dimensioning in View
                commonDimensioningInViewTabProvider,
                #endregion

                #region Dimensioning Rules
                dimensioningRulesTabProvider,
                #endregion


                #region Non StandartCuts
                nonStandartCutsTabProvider,
                #endregion


                #region Rule StandartCuts
                standartCutsTabProvider,

                #endregion

                #region Openings
                openingsTabProvider,
                #endregion

                #region Joint Dimensions
                meSlitOnEqualityTabProvider
                #endregion

            };


            // Each node gets a caption, its providers and a tag string, then an icon from the
            // embedded Tree images.
            TreeViewNodeProvider mainElementTree = new TreeViewNodeProvider(mainElementTabsCaption, mainElementTabProviders, "MainElementGeometry");
            mainElementTree.ImageResourceName= "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\Tree\MainGeometry.png";
            #endregion

            #region smart dimensions
            string smartDimensionsTabsCaption = "Smart Dimensions";
            ObservableCollectionEx<ITreeViewTabProvider> smartDimensionsProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
                #region Smart Panel
                smartDimensioningTabProvider
                #endregion
            };
            TreeViewNodeProvider smartDimensionsTree = new TreeViewNodeProvider(smartDimensionsTabsCaption, smartDimensionsProviders, "SmartDimensions");
            smartDimensionsTree.ImageResourceName= "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\Tree\SmartDimensions.png";
            #endregion

            TreeNodes.Add(mainElementTree);
            TreeNodes.Add(smartDimensionsTree);



            #region Dimensioning priority

            DimensionPriorityTabProvider dimensionPriorityTabProvider = new DimensionPriorityTabProvider();
            string dimensioningPriorityTabsCaption = "Dimensioning Priority & Notes";
            ObservableCollectionEx<ITreeViewTabProvider> dimensioningPriorityProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
            #region Dimensioning Priorities
            dimensionPriorityTabProvider
                #endregion
                };
            TreeViewNodeProvider dimensioningPriorityTree = new TreeViewNodeProvider(dimensioningPriorityTabsCaption, dimensioningPriorityProviders, "DimPriority");
            dimensioningPriorityTree.ImageResourceName= "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\Tree\DimensioningPriority.png";

            #endregion

            NotePositioningTabProvider notePositioningTabProvider = new NotePositioningTabProvider();
            #region Note positioning
            string notePositioningTabsCaption = "Note Positioning";
            ObservableCollectionEx<ITreeViewTabProvider> notePositioningProviders = new ObservableCollectionEx<ITreeViewTabProvider>()
            {
            #region Note positioning
                notePositioningTabProvider
                #endregion
            };
            TreeViewNodeProvider notePositioningTree = new TreeViewNodeProvider(notePositioningTabsCaption, notePositioningProviders, "DimPriority");
            notePositioningTree.ImageResourceName= "pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component" + @"\Forms\Resources\Images\SM\Tree\NotePositioning.png";
            // The priority and note nodes are added after the first two, so they appear below
            // them.
            TreeNodes.Add(dimensioningPriorityTree);
            TreeNodes.Add(notePositioningTree);
            #endregion

            // Called once with null arguments after all nodes exist, so every tab starts with the
            // image that matches the current settings; the handler ignores both arguments.
            SettingsChangeed(null, null);
        }

        /// <summary>
        /// Handles every subscribed change event the same way, whatever the sender or property, by
        /// refreshing all tabs rather than only the affected one.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var item in TreeNodes)
                {
                    foreach (var provider in item.TabsProvider)
                    {
                        try
                        {
                            // The method is looked up by name on each provider's runtime type.
                            // Providers without a public RefreshTabImages are skipped by the null
                            // check. An exception from one provider, including an ambiguous match
                            // if the name is overloaded, is swallowed so the remaining providers
                            // are still refreshed.
                            provider.GetType().GetMethod("RefreshTabImages")?.Invoke(provider, new object[] { SAS });
                        }
                        catch (Exception)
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
