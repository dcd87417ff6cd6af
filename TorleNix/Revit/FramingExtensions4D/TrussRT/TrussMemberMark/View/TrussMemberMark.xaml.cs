/*
 * Partial view class whose parameterless constructor does nothing.
 */
namespace TorleNix.Revit.FramingExtensions4D.TrussRT.TrussMemberMark.View
{
    public partial class TrussMemberMark
    {
        public TrussMemberMark()
        {
        }
    }
}
