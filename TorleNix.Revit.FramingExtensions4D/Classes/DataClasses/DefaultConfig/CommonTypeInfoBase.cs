namespace TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// What identifies a framing element type (family, name, identifier) and its section size.
    /// </summary>
    public abstract class CommonTypeInfoBase
    {
        public string TypeName { get; set; }

        public string TypeFamilyName { get; set; }

        public string TypeUID { get; set; }

        public double Width { get; set; }

        public double Depth { get; set; }
    }
}
