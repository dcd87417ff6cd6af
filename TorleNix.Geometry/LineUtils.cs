using Autodesk.Revit.DB;

namespace TorleNix.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Lines are equal when their end points match within the host's tolerance, in the same or
        /// the reversed direction.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            XYZ start1 = CurveUtils.GetEndPoint(first, 0);
            XYZ end1 = CurveUtils.GetEndPoint(first, 1);
            XYZ start2 = CurveUtils.GetEndPoint(second, 0);
            XYZ end2 = CurveUtils.GetEndPoint(second, 1);

            return (start1.IsAlmostEqualTo(start2) && end1.IsAlmostEqualTo(end2))
                || (start1.IsAlmostEqualTo(end2) && end1.IsAlmostEqualTo(start2));
        }
    }
}
