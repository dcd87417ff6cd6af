namespace TorleNix.Wpf.Styles
{
    /// <summary>
    /// Creating one makes the runtime load this assembly (see the preloader) before the first screen.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
