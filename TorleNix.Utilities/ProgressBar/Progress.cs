namespace TorleNix.ProgressBar
{
    /// <summary>
    /// Session state of the progress bar shown during long operations.
    /// </summary>
    public class Progress
    {
        /// <summary>
        /// Whether the progress bar offers a cancel button; shown until hidden.
        /// </summary>
        public static bool CancelButtonVisible { get; set; } = true;

        public static void HideCancelButton()
        {
            CancelButtonVisible = false;
        }
    }
}
