namespace TorleNix.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>ML codes of the smart assemblies texts in this assembly's strings.</summary>
    public static class SmartAssemblies
    {
        /// <summary>An assembly view could not get the asked name; {0} is that name.</summary>
        public const string warnSettingAssemblyViewNameFailed = "warnSettingAssemblyViewNameFailed";
    }
}
