using System;
using System.Drawing;

namespace TorleNix.Utilities.ColorUtilities
{
    /// <summary>
    /// Mutable RGBA holder that converts to and from System.Drawing.Color; each channel is a byte,
    /// 0 to 255.
    /// </summary>
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// Defaults to opaque white (255 in every channel).
        /// </summary>
        public ColorRGB()
        {
            this.R = 255;
            this.G = 255;
            this.B = 255;
            this.A = 255;
        }

        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }


        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        /// <summary>
        /// Shorthand for FromHSLA with full opacity.
        /// </summary>
        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0f);
        }

        /// <summary>
        /// H, S, L and A are fractions in 0..1; H of 1.0 is a full turn, the same hue as 0. Values
        /// that push a channel past 1.0 make Convert.ToByte throw OverflowException.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            double R, G, B;

            // Alpha is capped at 1 here, but a negative alpha is not clamped and will throw on
            // conversion.
            if (A > 1.0f)
            {
                A = 1.0f;
            }

            double min;
            double max;

            // With zero saturation max equals L and every case collapses to grey, so this preset
            // only matters when max is 0 or the sextant falls outside 0..5.
            R = G = B = L;

            if (L <= 0.5f)
            {
                max = L * (1.0 + S);
            }
            else
            {
                max = L + S - (L * S);
            }

            if (max > 0)
            {

                min = L + L - max;

                double chromaRatio = (max - min) / max;

                // Hue is scaled to six 60-degree sectors. For example, H = 0.25 gives 1.5, so
                // sextant 1 with fract 0.5. A full turn (H = 1.0) wraps to sextant 0.
                H = (H % 1.0) * 6;
                int sextant = (int)H;

                double fract = H - sextant;

                double mid = max * chromaRatio * fract;

                double rising = min + mid;
                double falling = max - mid;


                switch (sextant)
                {

                    case 0:
                        R = max;
                        G = rising;
                        B = min;
                        break;
                    case 1:

                        R = falling;
                        G = max;
                        B = min;

                        break;
                    case 2:

                        R = min;
                        G = max;
                        B = rising;

                        break;
                    case 3:


                        R = min;
                        G = falling;
                        B = max;

                        break;
                    case 4:


                        R = rising;
                        G = min;
                        B = max;

                        break;
                    case 5:


                        R = max;
                        G = min;
                        B = falling;

                        break;
                }
            }

            // Convert.ToByte rounds to the nearest value rather than truncating, so 0.5 * 255 =
            // 127.5 becomes 128.
            return new ColorRGB() { R = Convert.ToByte(R * 255.0), G = Convert.ToByte(G * 255.0), B = Convert.ToByte(B * 255.0), A = Convert.ToByte(A * 255.0) };

        }

        /// <summary>
        /// GetHue returns degrees, so it is divided by 360 to match the 0..1 hue that FromHSLA
        /// expects.
        /// </summary>
        public float H
        {
            get { return ((Color)this).GetHue() / 360.0f; }
        }

        public float S
        {
            get { return ((Color)this).GetSaturation(); }
        }

        /// <summary>
        /// GetBrightness is the HSL lightness of the colour.
        /// </summary>
        public float L
        {
            get { return ((Color)this).GetBrightness(); }
        }
    }
}
