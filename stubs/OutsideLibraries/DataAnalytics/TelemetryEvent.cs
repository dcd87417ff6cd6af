// Stand-in for the telemetry event of the DataAnalytics library, which is not in this project.
// The preloader calls Create to load that library. Nothing is sent anywhere.
namespace DataAnalytics
{
    /// <summary>A telemetry event.</summary>
    public class TelemetryEvent
    {
        private TelemetryEvent()
        {
        }

        /// <summary>Makes the event; keeps and sends nothing.</summary>
        public static TelemetryEvent Create(string text1, string text2, int number)
        {
            return new TelemetryEvent();
        }
    }
}
