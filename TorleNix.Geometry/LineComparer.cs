/*
 * Lets Revit lines act as keys in hash-based collections, with equality decided by LineUtils and
 * hashes built from the text of both end points.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TorleNix.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                // End point 0 comes first in the combined string.
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            {

            }
            // Reached only when getting or formatting an end point throws.
            return obj.GetHashCode();
        }
    }
}
