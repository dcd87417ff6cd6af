using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Resources.ML
{
    public static class SmartAssembliesML
    {
        /// <summary>The text of an ML code (see <see cref="SmartAssemblies"/>) from this assembly's strings, or an empty string.</summary>
        public static string GetString(string code)
        {
            return Localization.GetString(typeof(SmartAssembliesML).Assembly, code, string.Empty, null, false, false);
        }
    }
}
