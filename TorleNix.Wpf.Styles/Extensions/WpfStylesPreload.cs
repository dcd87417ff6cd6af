namespace TorleNix.Wpf.Extensions
{
    /// <summary>
    /// Creating one makes the runtime load this assembly (see the preloader) before the first screen.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
