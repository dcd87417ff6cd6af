/*
 * Validator that accepts every opening curve, including null, without inspecting it.
 */
using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Curve c)
        {
            return true;
        }
    }
}
