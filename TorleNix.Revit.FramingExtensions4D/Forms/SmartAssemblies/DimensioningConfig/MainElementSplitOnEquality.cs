namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Splitting of the main element's dimensions into equal parts.
    /// </summary>
    public class MainElementSplitOnEquality : NotifyingSettings
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality
        {
            get { return _splitDimensionsOnEquality; }
            set { Set(ref _splitDimensionsOnEquality, value); }
        }
    }
}
