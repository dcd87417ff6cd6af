/*
 * Lets XAML attach a command to a FrameworkElement that runs on the element's first Loaded event
 * after the command is set. The property's change callback builds a self-removing handler and
 * subscribes it, passing the element as the command parameter.
 */
using System.Windows;
using System.Windows.Input;

namespace TorleNix.CommonControls.UI.ItemsSelection
{
    public static class ComboBoxRevitAttachedBehaviors
    {
        // LoadedBehaviour : UserControl, Window, Page может добавить в свой класс (такой поддержки нет в самом .net)
        public static DependencyProperty LoadedCommandProperty =
            DependencyProperty.RegisterAttached(
                "LoadedCommand",
                typeof(ICommand),
                typeof(ComboBoxRevitAttachedBehaviors),
                new PropertyMetadata(null, OnLoadedCommandChanged));

        private static void OnLoadedCommandChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
        {
            // A null value, or a target that is not a FrameworkElement, is ignored, so nothing is
            // subscribed.
            if (depObj is FrameworkElement element && e.NewValue is ICommand command)
            {
                element.Loaded += OnElementLoaded(element, command);
            }
        }

        public static RoutedEventHandler OnElementLoaded(FrameworkElement frameworkElement, ICommand command)
        {
            // Declared before it is assigned so the lambda can capture this variable and
            // unsubscribe itself.
            RoutedEventHandler handler = null;
            handler = (o, args) => {
                command.Execute(frameworkElement);
                // Unsubscribing after the first run keeps later Loaded events from executing the
                // command again.
                frameworkElement.Loaded -= handler;
            };
            return handler;
        }

        public static ICommand GetLoadedCommand(DependencyObject depObj)
        {
            return (ICommand)depObj.GetValue(LoadedCommandProperty);
        }

        public static void SetLoadedCommand(DependencyObject depObj, ICommand value)
        {
            depObj.SetValue(LoadedCommandProperty, value);
        }
    }
}
