/*
 * Checks ColorRGB's conversion from hue, saturation and lightness given in 0 to 1, its alpha
 * handling, and reading HSL back from the resulting RGB.
 */
using TorleNix.Utilities.ColorUtilities;
using Xunit;

namespace TorleNix.Tests.Utilities
{
    public class ColorRGBTests
    {
        [Theory]
        [InlineData(1.0, 1.0, 0.5, 255, 0, 0)]
        [InlineData(1 / 3.0, 1.0, 0.5, 0, 255, 0)]
        [InlineData(2 / 3.0, 1.0, 0.5, 0, 0, 255)]
        [InlineData(1 / 12.0, 0.5, 0.5, 191, 128, 64)]
        [InlineData(0.3, 0.0, 0.5, 128, 128, 128)]
        public void FromHSL_GivesRgb(double h, double s, double l, byte r, byte g, byte b)
        {
            ColorRGB c = ColorRGB.FromHSL(h, s, l);
            Assert.Equal(new byte[] { r, g, b, 255 }, new[] { c.R, c.G, c.B, c.A });
        }

        [Fact]
        public void FromHSLA_AlphaIsCappedAtOpaque()
        {
            // Alpha scales by 255, so 0.5 gives 128, and values above 1 are capped at 255.
            Assert.Equal(128, ColorRGB.FromHSLA(0, 1, 0.5, 0.5).A);
            Assert.Equal(255, ColorRGB.FromHSLA(0, 1, 0.5, 2).A);
        }

        [Fact]
        public void HSL_BackFromRgb()
        {
            ColorRGB c = ColorRGB.FromHSL(0.25, 0.6, 0.4);
            // The third argument compares to two decimal places, allowing for byte rounding of the
            // RGB values.
            Assert.Equal(0.25, c.H, 2);
            Assert.Equal(0.6, c.S, 2);
            Assert.Equal(0.4, c.L, 2);
        }
    }
}
