// Stand-in for the Revit API (Autodesk.Revit.DB geometry), the host program, which is not on these
// machines. It holds only the members that the parts call.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        /// <summary>Distances closer than this count as equal, as in the host.</summary>
        public const double Tolerance = 1e-9;

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public double DistanceTo(XYZ other) => Math.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y) + (Z - other.Z) * (Z - other.Z));

        public bool IsAlmostEqualTo(XYZ other) => IsAlmostEqualTo(other, Tolerance);

        public bool IsAlmostEqualTo(XYZ other, double tolerance) => other != null && DistanceTo(other) <= tolerance;

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", X, Y, Z);
    }

    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>0 is the start, 1 the end; any other index throws, as in the host.</summary>
        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1) throw new ArgumentOutOfRangeException(nameof(index));
            return _endPoints[index];
        }
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        /// <summary>A bound line needs two distinct end points, as in the host.</summary>
        public static Line CreateBound(XYZ start, XYZ end)
        {
            if (start.IsAlmostEqualTo(end)) throw new ArgumentException("The end points are too close.");
            return new Line(start, end);
        }
    }
}
