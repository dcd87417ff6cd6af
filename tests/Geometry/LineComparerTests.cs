/*
 * Checks that LineComparer counts two lines as equal when their end points agree in either order,
 * even across a 1e-12 gap, and that equal lines get equal hash codes.
 */
using Autodesk.Revit.DB;
using TorleNix.Geometry;
using Xunit;

namespace TorleNix.Tests.Geometry
{
    public class LineComparerTests
    {
        /// <summary>
        /// Builds a bound line in the z = 0 plane; CreateBound throws if the two ends coincide.
        /// </summary>
        private static Line Line(double x1, double y1, double x2, double y2) =>
            Autodesk.Revit.DB.Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));

        [Fact]
        public void LinesAreEqualWhenTheirEndPointsMatchInEitherDirection()
        {
            var comparer = new LineComparer();

            Assert.True(comparer.Equals(Line(0, 0, 1, 2), Line(0, 0, 1, 2 + 1e-12)));
            Assert.True(comparer.Equals(Line(0, 0, 1, 2), Line(1, 2, 0, 0)));
            Assert.False(comparer.Equals(Line(0, 0, 1, 2), Line(0, 0, 1, 3)));
            Assert.Equal(comparer.GetHashCode(Line(0, 0, 1, 2)), comparer.GetHashCode(Line(0, 0, 1, 2)));
        }
    }
}
