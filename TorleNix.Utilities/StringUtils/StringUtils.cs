using System.Text;

namespace TorleNix.Utilities.StringUtils
{
    public class StringUtils
    {
        /// <summary>
        /// Characters Windows does not allow in a file name, leaving out the folder separators.
        /// </summary>
        private const string InvalidFileNameChars = "\"<>|:*?";

        /// <summary>
        /// Removes the characters that are invalid in a file name. The name may hold subfolders,
        /// so the separators '\' and '/' are kept.
        /// </summary>
        public static string PrepareFileName(string fileName)
        {
            StringBuilder sb = new StringBuilder(fileName.Length);
            foreach (char c in fileName)
            {
                if (c >= ' ' && InvalidFileNameChars.IndexOf(c) < 0)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
