/*
 * Holds the start, mid and end points of an analyzed join item and tests whether a point matches
 * any of them.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TorleNix.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData: CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        internal IEnumerable<XYZ> GetPoints()
        {
            // Points come back in start, mid, end order, in a new list on each call.
            return new List<XYZ>
            {
                StartPoint, MidPoint, EndPoint,
            };
        }

        /// <summary>
        /// Matching uses the shared point-equality helper rather than exact coordinates, and stops
        /// at the first match.
        /// </summary>
        public bool ContainsPoint(XYZ point) => 
            TorleNix.Geometry.PointUtils.IsTwoPointsEqual(StartPoint, point) || 
            TorleNix.Geometry.PointUtils.IsTwoPointsEqual(MidPoint, point) || 
            TorleNix.Geometry.PointUtils.IsTwoPointsEqual(EndPoint, point);
    }
}
