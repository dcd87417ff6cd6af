/*
 * Pairs a text note formula with general text note settings, and calls
 * SynchronizeSelectedWithAvailabale on every non-null formula assigned.
 */
using TorleNix.WorkshopDrawings.TextNote;
using TorleNix.WorkshopDrawings.TextNote.TextNoteFormula;

namespace TorleNix.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    public class MainTextNoteSettings
    {
        private TextNoteFormula _formula;
        public TextNoteFormula Formula
        {
            get => _formula;
            set
            {
                _formula = value;

                // A null formula is still stored, but the call is skipped.
                _formula?.SynchronizeSelectedWithAvailabale();
            }
        }

        public TextNoteGeneralSettings TextNoteSettings { get; set; }
    }
}
