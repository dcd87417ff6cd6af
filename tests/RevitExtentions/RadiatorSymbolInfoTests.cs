/*
 * Checks the text form of a RadiatorSymbolInfo built from symbol id 42, power 1500 and length 0.5.
 */
using Autodesk.Revit.DB;
using TorleNix.Revit.Extentions.Calculate.Heating;
using Xunit;

namespace TorleNix.Tests.RevitExtentions
{
    public class RadiatorSymbolInfoTests
    {
        [Fact]
        public void ToStringDescribesTheTypeSizeBySymbolIdPowerAndLength()
        {
            var info = new RadiatorSymbolInfo(new FamilySymbol(new ElementId(42)), 1500, 0.5);

            // The length goes through the current culture's ToString, so the expected decimal
            // separator follows the machine's culture.
            Assert.Equal("symbolId=42;Power=1500;Length=" + 0.5.ToString(), info.ToString());
        }
    }
}
