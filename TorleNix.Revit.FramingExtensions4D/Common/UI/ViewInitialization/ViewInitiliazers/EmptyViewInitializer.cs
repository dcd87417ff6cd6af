using System.Windows;

namespace TorleNix.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>The initializer for views that need none: the view stays as its XAML made it.</summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
            // Nothing to prepare.
        }
    }
}
