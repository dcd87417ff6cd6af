/*
 * Collects the vertical lines and beams of either the current frame or the main frame resolved for
 * it through the host. The current frame's vertical free nogging settings drive the lookup in both
 * cases, and any exception during the lookup yields an empty list.
 */
using System.Collections.Generic;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses;
using TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using TorleNix.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using TorleNix.Revit.FramingExtensions4D.Classes.Services.GetFrameElement.FetchSettings;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    /// <summary>
    /// מחשב נתונים הדרושים כדי ליצור קהלות אנכיים חופשיים
    /// </summary>
    public class VerticalFreeNoggingCalculator
    {
        private readonly FramingHost _frameHost;
        private readonly TotalFrame _frame;
        private TwoArrayNoggingsManager _twoArrayManager;

        public VerticalFreeNoggingCalculator(FramingHost frameHost, TotalFrame frame)
        {
            _frameHost = frameHost;
            _frame = frame;
        }

        public List<LineBeamAndSegmentUID> GetMainFrameLines(bool isByCurrentFrame)
        {
            var mainFrameLines = new List<LineBeamAndSegmentUID>();
            try
            {
                TotalFrame mainFrame;
                // When false, the main frame is resolved from the host and the current frame; a
                // null result skips the fetch.
                if (isByCurrentFrame)
                    mainFrame = _frame;
                else
                    mainFrame = TotalFrameUtils.GetMainFrameForAlignWithMainFrame(_frameHost, _frame);

                if (mainFrame != null)
                {
                    // The fetch only runs when the settings are a VerticalFreeNogingInfo; any
                    // other type leaves the list empty.
                    if (_frame.VerticalFreeNoggingManager.Settings.Settings is VerticalFreeNogingInfo verticalFreeNogingInfo)
                    {
                        FetchVerticalLinesAndBeamsSettings settingsOfMainFrame = verticalFreeNogingInfo.Settings;
                        // DontTakeBuildInPlace is set to false before the fetch, whatever value
                        // the stored settings held.
                        settingsOfMainFrame.OpeningSettings.DontTakeBuildInPlace = false;
                        mainFrameLines = TotalFrameUtils.GetVerticalLinesAndBeams(mainFrame, _frameHost.Document, null,
                            settingsOfMainFrame, true);
                    }
                }
            }
            catch { }

            // This is empty when no main frame was found, the settings type did not match, or an
            // exception was swallowed.
            return mainFrameLines;
        }
    }
}
