using System.Windows.Controls;

namespace TorleNix.Wpf.Styles.Controls
{
    /// <summary>
    /// An icon drawn by its template: set Template (e.g. through SetResourceReference with an
    /// icon's ControlTemplate key) to choose the icon.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
