using System.Reflection;
using System.Windows.Forms;

namespace TorleNix.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Get the Translated string from the value
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // Texts resolve against this assembly, whichever assembly calls.
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        ///  Get the Translated string from the value with parameters
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // GetCallingAssembly yields the caller's assembly, so texts are looked up in the
            // caller's resources. NoInlining keeps this method as its own stack frame, so the
            // caller is the right one.
            return Ac.Mui.Localization.GetString(Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);
        }

        /// <summary>
        /// Apply Language Sentences for all container
        /// </summary>
        public static void SetControlsText(Control container)
        {           
            Ac.Mui.Localization.SetControlsText(container);
        }
    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }
}
