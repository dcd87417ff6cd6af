using System.ComponentModel;

namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Visibility of the main element in the assembly views.
    /// </summary>
    public class VisibilityMainElement : NotifyingSettings
    {
        private readonly SmartAssembliesSettingsVM _owner;
        private bool _isVisible;

        internal VisibilityMainElement(SmartAssembliesSettingsVM owner)
        {
            _owner = owner;
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(ref _isVisible, value); }
        }

        /// <summary>
        /// Handler for this object's own changes: raises them on the settings that hold it, so
        /// whoever watches those settings hears them.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            _owner.OnPropertyChanged(nameof(SmartAssembliesSettingsVM.VisibilityMainElement));
        }
    }
}
