namespace TorleNix.Utilities.FileUtils
{
    public class FileNameUtils
    {
        /// <summary>
        /// Name of a temporary file beside the given one, so it can be copied over it on the same
        /// drive.
        /// </summary>
        public static string GetFileTempName(string fullPath)
        {
            return fullPath + ".tmp";
        }
    }
}
