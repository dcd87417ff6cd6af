/*
 * Switches for note underlines and joined dimension corners; each setter passes through
 * NotifyingSettings.Set, which raises PropertyChanged only on a real change.
 */
namespace TorleNix.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Where notes get underlines and whether dimension corners are joined.
    /// </summary>
    public class NotePositioningSettings : NotifyingSettings
    {
        /// <summary>
        /// All six flags start false, so a new instance has underlines and corner joining switched
        /// off.
        /// </summary>
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        /// <summary>Underlines are drawn only while this is on, on the sides switched on below.</summary>
        public bool PutNoteUnderlines
        {
            get { return _putNoteUnderlines; }
            // Setting the value already held raises nothing; switching false to true raises
            // PropertyChanged once.
            set { Set(ref _putNoteUnderlines, value); }
        }

        public bool NoteUnderlineTop
        {
            get { return _noteUnderlineTop; }
            // CallerMemberName hands Set the property's own name, so the event names
            // NoteUnderlineTop without a string here.
            set { Set(ref _noteUnderlineTop, value); }
        }

        public bool NoteUnderlineBottom
        {
            get { return _noteUnderlineBottom; }
            set { Set(ref _noteUnderlineBottom, value); }
        }

        public bool NoteUnderlineLeft
        {
            get { return _noteUnderlineLeft; }
            set { Set(ref _noteUnderlineLeft, value); }
        }

        public bool NoteUnderlineRight
        {
            get { return _noteUnderlineRight; }
            set { Set(ref _noteUnderlineRight, value); }
        }

        public bool JoinDimensionCorners
        {
            get { return _joinDimensionCorners; }
            set { Set(ref _joinDimensionCorners, value); }
        }
    }
}
