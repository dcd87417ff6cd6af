using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides which edges of an opening get framed.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
