// Stand-in for the help item of the help window library (TorleNix.HelpWindow), which is not in
// this project. The preloader creates one to load that library.
namespace TorleNix.HelpWindow.ToolTipModlessWindow
{
    /// <summary>Created by the preloader to load the help window library.</summary>
    public class HelpItem
    {
    }
}
