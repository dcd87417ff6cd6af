// Stand-in for the telemetry event of the DataAnalytics library, which is not in this project.
// The preloader calls Create to load that library. Nothing is sent anywhere.
namespace DataAnalytics
{
    /// <summary>A telemetry event: holds what it was created with.</summary>
    public class TelemetryEvent
    {
        private TelemetryEvent(string text1, string text2, int number)
        {
            Text1 = text1;
            Text2 = text2;
            Number = number;
        }

        public string Text1 { get; }

        public string Text2 { get; }

        public int Number { get; }

        /// <summary>Makes the event from the given values; sends nothing.</summary>
        public static TelemetryEvent Create(string text1, string text2, int number)
        {
            return new TelemetryEvent(text1, text2, number);
        }
    }
}
