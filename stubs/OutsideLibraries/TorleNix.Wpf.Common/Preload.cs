// Stand-in for the common WPF library (TorleNix.Wpf.Common), which is not in this project.
// The preloader creates one to load that library.
namespace TorleNix.Wpf.Common
{
    /// <summary>Created by the preloader to load the common library.</summary>
    public class Preload
    {
    }
}
