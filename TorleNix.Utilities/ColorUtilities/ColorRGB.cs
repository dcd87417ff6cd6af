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
            Color c = Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
            return c;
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

            double temp1;
            double temp2;

            // With zero saturation temp2 equals L and every case collapses to grey, so this preset
            // only matters when temp2 is 0 or the sextant falls outside 0..5.
            R = G = B = L;

            if (L <= 0.5f)
            {
                temp2 = L * (1.0 + S);
            }
            else
            {
                temp2 = L + S - (L * S);
            }

            if (temp2 > 0)
            {

                temp1 = L + L - temp2;

                double tempr = (temp2 - temp1) / temp2;

                // Hue is scaled to six 60-degree sectors. For example, H = 0.25 gives 1.5, so
                // sextant 1 with fract 0.5. A full turn (H = 1.0) wraps to sextant 0.
                H = (H % 1.0) * 6;
                int sextant = (int)H;

                double fract = H - sextant;

                double mid = temp2 * tempr * fract;

                double tempr2 = temp1 + mid;
                double tempr3 = temp2 - mid;


                switch (sextant)
                {

                    case 0:
                        R = temp2;
                        G = tempr2;
                        B = temp1;
                        break;
                    case 1:

                        R = tempr3;
                        G = temp2;
                        B = temp1;

                        break;
                    case 2:

                        R = temp1;
                        G = temp2;
                        B = tempr2;

                        break;
                    case 3:


                        R = temp1;
                        G = tempr3;
                        B = temp2;

                        break;
                    case 4:


                        R = tempr2;
                        G = temp1;
                        B = temp2;

                        break;
                    case 5:


                        R = temp2;
                        G = temp1;
                        B = tempr3;

                        break;
                }
            }

            // Convert.ToByte rounds to the nearest value rather than truncating, so 0.5 * 255 =
            // 127.5 becomes 128.
            return new ColorRGB() { R = Convert.ToByte(R * (double)255.0f), G = Convert.ToByte(G * (double)255.0f), B = Convert.ToByte(B * (double)255.0f), A = Convert.ToByte(A * (double)255.0f) };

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
