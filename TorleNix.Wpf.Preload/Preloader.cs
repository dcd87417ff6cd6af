/*
 * Creates and discards one object from each of several libraries, so their assemblies load and
 * their static initializers run when Load is called rather than at first use.
 */
namespace TorleNix.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            new TorleNix.Wpf.Extensions.WpfStylesPreload();
            new TorleNix.Wpf.Styles.WpfStylesPreload();
            new TorleNix.Wpf.Controls.Preload();
            new TorleNix.Wpf.Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TorleNix.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new TorleNix.HelpWindow.ToolTipModlessWindow.HelpItem();
            new TorleNix.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
            // A call rather than a constructor brings in the telemetry assembly; its result is
            // discarded.
            DataAnalytics.TelemetryEvent.Create("dummy", "dummy", 1);
        }
    }
}
