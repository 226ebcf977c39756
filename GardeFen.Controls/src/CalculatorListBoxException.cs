/*
 * Defines the exception type for the calculator list controls, with the three usual Exception
 * constructors and a message constant for list items whose ListType differs.
 */
using System;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    public class CalculatorListBoxException: Exception
    {
        public CalculatorListBoxException(): base()
        {
        }

        public CalculatorListBoxException(string message) : base (message)
        {
        }

        public CalculatorListBoxException(string message, Exception inner) : base (message, inner)
        {
        }

        public const string _INCONSISTENT_PARAMETER_EXCEPTION = " Attempting to create a list item but at least one item has a different ListType";
    }
}
