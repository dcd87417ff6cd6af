/*
 * Pairs a Revit XYZ point with a flag, fixed by the constructor, saying whether an element created
 * there by opening protection boxes should be kept.
 */
using Autodesk.Revit.DB;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class InersectionResult
    {
        public XYZ Point;

        /// <summary>
        /// A public field, so callers can still change it after construction.
        /// </summary>
        public bool DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;

        public InersectionResult(XYZ point, bool doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes)
        {
            Point = point;
            DoNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes = doNotDeleteElementCreatedInThisPositionByOpeningProtectionBoxes;
        }
    }
}
