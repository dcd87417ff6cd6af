// Stand-in for the play-sound action of the XAML behaviors library
// (TorleNix.Microsoft.Xaml.Behaviors), which is not in this project. The preloader creates one to
// load that library.
namespace TorleNix.Microsoft.Xaml.Behaviors.Media
{
    /// <summary>Created by the preloader to load the XAML behaviors library.</summary>
    public class PlaySoundAction
    {
    }
}
