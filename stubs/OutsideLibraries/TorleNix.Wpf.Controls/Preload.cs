// Stand-in for the WPF controls library (TorleNix.Wpf.Controls), which is not in this project.
// The preloader creates one to load that library.
namespace TorleNix.Wpf.Controls
{
    /// <summary>Created by the preloader to load the controls library.</summary>
    public class Preload
    {
    }
}
