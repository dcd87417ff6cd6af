using System.Windows;

namespace TorleNix.Common.UI.ViewInitialization
{
    /// <summary>Prepares a view after its XAML is loaded and before it gets its view model.</summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
