using TorleNix.Revit.FramingExtensions4D.Forms.RP;

namespace TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One block of a nogging row.
    /// </summary>
    public class NoggingBlockVm : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Zero-based position of the block in its row.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// The suffix of the block's name: a space and its number counted from one, so every
        /// block, the first included, is numbered (" 1", " 2").
        /// </summary>
        public string GetIndexString()
        {
            return " " + (Index + 1);
        }
    }
}
