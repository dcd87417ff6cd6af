using System.Text;
using TorleNix.Revit.FramingExtensions4D.Forms.RP;

namespace TorleNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// One nogging row of a nogging tab.
    /// </summary>
    public class NoggingInfoVM : IRuleParameterExtendedProvider
    {
        private static readonly int[] RomanValues = { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
        private static readonly string[] RomanDigits = { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// Zero-based position of the row in its tab.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// The suffix of a row's name: nothing for the first row (index 0 or less), otherwise a
        /// space and the row's number counted from one in Roman numerals (index 1 gives " II").
        /// </summary>
        public static string GetRomanNumberFromIndexSkipFirst(int index)
        {
            if (index <= 0)
            {
                return string.Empty;
            }

            int number = index + 1;
            StringBuilder roman = new StringBuilder(" ");
            for (int i = 0; i < RomanValues.Length; i++)
            {
                while (number >= RomanValues[i])
                {
                    roman.Append(RomanDigits[i]);
                    number -= RomanValues[i];
                }
            }

            return roman.ToString();
        }
    }
}
