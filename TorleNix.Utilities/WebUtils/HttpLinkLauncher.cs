using System.Diagnostics;

namespace TorleNix.Utilities.WebUtils
{
    public class HttpLinkLauncher
    {
        /// <summary>
        /// Opens the link with the program the system uses for it, usually the default browser.
        /// Throws when the link is empty or no program handles it.
        /// </summary>
        public static void OpenLink(string link)
        {
            Process.Start(new ProcessStartInfo(link) { UseShellExecute = true });
        }
    }
}
