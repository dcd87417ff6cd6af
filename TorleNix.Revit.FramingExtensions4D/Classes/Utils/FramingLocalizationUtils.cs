using Ac.Mui;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// The text of an ML code from this assembly's strings; the default when the code is
        /// missing or its text is blank.
        /// </summary>
        public static string GetString(string mlCode, string defaultValue)
        {
            string text = Localization.GetString(typeof(FramingLocalizationUtils).Assembly, mlCode, defaultValue, null, false, false);
            return string.IsNullOrWhiteSpace(text) ? defaultValue : text;
        }
    }
}
