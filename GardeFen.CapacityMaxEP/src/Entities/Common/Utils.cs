using System;
using System.Globalization;

namespace GardeFen.CapacityMaxEP.Entities.Common
{
    public static class Utils
    {   
        /// <summary>
        /// Parsing uses the current culture, like DoubleToStringculture. Null, empty or unparseable
        /// text gives 0 instead of throwing.
        /// </summary>
        public static double StringToDouble(String value)
        {
            decimal resultDecimal;
            double result;

            if (decimal.TryParse(value, out resultDecimal))
            {
                result = (value.Equals(string.Empty)) ? 0 : Convert.ToDouble(resultDecimal);
                
            }
            else
            {
                result = 0;
            }
            return result;
        }

        public static Boolean ValidateTextSize(System.Windows.Forms.TextBox tb) {
            return System.Windows.Forms.TextRenderer.MeasureText(tb.Text, tb.Font).Width > tb.Width;
        }

        /// <summary>
        /// Extension for shortening a site name to fit a box of boxSize pixels. With hasCopies,
        /// three more letters are dropped to make room for a suffix. If the letters allowed come
        /// out negative, no letters are kept.
        /// </summary>
        public static string TruncateSiteName(this string value, bool hasCopies, int boxSize)
        {
            int letters = Math.Max(0, hasCopies ? LettersAllowed(value, boxSize) - 3 : LettersAllowed(value, boxSize));
            if (value.Length > letters)
                return value.Substring(0, letters) + "...";
            return value;
        }

        /// <summary>
        /// Returns the length of the longest prefix, the whole text included, whose width fits
        /// the box, trying from longest down. If even the empty prefix is too wide, it returns 0.
        /// </summary>
        private static int LettersAllowed(string text, int boxSize)
        {
            int lettersAllowed = 0;
            for (int i = text.Length + 1; i-- > 0; )
            {
                string sub = text.Substring(0, i);
                // Width is measured with a new TextBox's default font, not the font of the control
                // that shows the name.
                if (!ValidateTextSize(new System.Windows.Forms.TextBox() { Width = boxSize, Text = sub }))
                {
                    lettersAllowed = i;
                    break;
                }
            }
            return lettersAllowed;
        }

        /// <summary>
        /// Uses the current culture so that StringToDouble can read the result back on the same
        /// machine.
        /// </summary>
        public static String DoubleToStringculture(double value)
        {
            return value.ToString(CultureInfo.CurrentCulture);
        }

    }
}
