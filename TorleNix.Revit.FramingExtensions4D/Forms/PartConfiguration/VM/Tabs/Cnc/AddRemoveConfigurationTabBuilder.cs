/*
 * Collects the settings for a tab that has add and remove actions and turns them into a
 * TreeViewTabProviderWithAddRemove. A caller starts with InitNew, chains any of the Set methods in
 * any order, and finishes with Build. Each Set method stores its argument unchecked, so null is
 * accepted, and returns the same builder. Build reads the fields as they are at the moment it is
 * called.
 */
using System;
using System.Windows.Controls;
using TorleNix.CommonControls.UI.TreeConfiguration.Classes;
using TorleNix.Wpf.Extensions.EventsHandlers.WeakAction;


namespace TorleNix.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(String tagName)
        {
            this._tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(String displayName)
        {
            this._displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(String tabInnerImage)
        {
            this._tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            this._addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            this._removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            this._dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call makes a new tab from the current field values, so one builder can yield
        /// several tabs. The two actions go to the constructor and the rest are assigned afterwards
        /// by the object initializer. Fields that no setter has touched keep their defaults: null,
        /// false, or the preset inner image.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext,
            };
        }

        /// <summary>
        /// Inner image that Build uses unless SetTabInnerImage replaces it.
        /// </summary>
        private string _tabInnerImage = @"pack://application:,,,/TorleNix.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
        private String _tagName;
        private String _displayName;
        private Boolean _tabOutterImageVisible;
        private String _groupBoxDisplayName;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;
    }
}
