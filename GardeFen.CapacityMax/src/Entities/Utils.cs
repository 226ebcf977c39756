using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.CapacityMax.Entities
{
    public static class Utils
    {
        public static bool ValidateTextSize(TextBox tb)
        {
            int textSize = TextRenderer.MeasureText(tb.Text, tb.Font).Width;
            int boxSize = tb.Width;
            return (textSize > boxSize);
        }

        public static string TruncateSiteName(this string value, bool hasCopies, int boxSize)
        {
            // With copies, three fewer letters are kept so a suffix fits; the count never goes
            // below zero for a tiny box.
            var lettersAllowed = hasCopies ? System.Math.Max(0, LettersAllowed(value, boxSize) - 3) : LettersAllowed(value, boxSize);
            if (value.Length > lettersAllowed)
            {
                return value.Substring(0, lettersAllowed) + "...";
            }
            return value;
        }

        private static int LettersAllowed(string text, int boxSize)
        {
            //calc number of chars allowed
            int charCount = 0;
            // Tries prefixes from longest down and stops at the first that fits; none fitting
            // gives zero.
            for (int x = text.Length + 1; x-- > 0; )
            {
                var text1 = text.Substring(0, x);
                // Each probe measures with a new default-font TextBox, not the caller's font.
                if (!ValidateTextSize(new TextBox() { Width = boxSize, Text = text1 }))
                {
                    charCount = x;
                    break;
                }
            }
            return charCount;
        }
    }
}
