/*
 * Each method passes its path straight to the matching System.IO.File call without checks, so bad
 * paths and denied access throw from that call.
 */
using System;
using System.IO;

namespace TorleNix.Utilities.FileUtils
{
    /// <summary>
    /// Reads and sets the time stamps of a file, in local time.
    /// </summary>
    public class FileInfoUtils
    {
        public static DateTime GetCreationTime(string path)
        {
            return File.GetCreationTime(path);
        }

        /// <summary>
        /// Throws when the file is missing; the getters return a fixed time instead.
        /// </summary>
        public static void SetCreationTime(string path, DateTime creationTime)
        {
            File.SetCreationTime(path, creationTime);
        }

        public static DateTime GetLastWriteTime(string path)
        {
            return File.GetLastWriteTime(path);
        }

        public static void SetLastWriteTime(string path, DateTime lastWriteTime)
        {
            File.SetLastWriteTime(path, lastWriteTime);
        }
    }
}
