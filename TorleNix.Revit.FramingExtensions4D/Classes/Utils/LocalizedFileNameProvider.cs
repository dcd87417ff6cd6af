using System.Globalization;
using System.IO;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// The picture's file name for the current UI language: a name ending in "_X" (before the
        /// extension) gets the language's two-letter code in place of the X, e.g.
        /// "Tab_2D_X.png" gives "Tab_2D_EN.png" in English. Other names stay as they are.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            if (!name.EndsWith("_X"))
            {
                return fileName;
            }

            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();
            return name.Substring(0, name.Length - 1) + language + Path.GetExtension(fileName);
        }
    }
}
