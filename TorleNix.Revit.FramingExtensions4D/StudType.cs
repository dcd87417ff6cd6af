/*
 * Kinds of stud; INVALID comes first, so a default or unset StudType field holds it.
 */
namespace TorleNix.Revit.FramingExtensions4D
{
    public enum StudType
    {
        INVALID,
        VerticalStud,
        TopStud,
        BottomStud,
        NoggingStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        SillStud,
        HeaderStud,
        TopSupportHeaderStud,
        TopCrippleStud,
        BottomCripleStud
    }
}
