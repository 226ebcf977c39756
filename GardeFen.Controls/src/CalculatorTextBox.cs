using System;
using System.Globalization;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    /// <summary>
    /// TextBox for the calculators' numeric inputs: keys that Input does not allow are refused, a
    /// number outside MinimumValue..MaximumValue is replaced by the nearest limit, text that is no
    /// number goes back to the last value, and an emptied box is filled as ReplaceEmptyField says.
    /// </summary>
    public class CalculatorTextBox : TextBox
    {
        private System.ComponentModel.IContainer components = null;

        private string _lastValue = "";

        public bool AllowZero { get; set; }

        public InputType Input { get; set; }

        /// <summary>
        /// True while the box holds a number, which is not zero unless AllowZero.
        /// </summary>
        public bool IsValid { get; set; }

        public int MaximumValue { get; set; } = int.MaxValue;

        public int MinimumValue { get; set; }

        public ReplaceEmpty ReplaceEmptyField { get; set; }

        public CalculatorTextBox() : base()
        {
            InitializeComponent();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Control keys and digits pass; decimalNumber also takes one '.'.
            if (Input != InputType.All && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                !(Input == InputType.decimalNumber && e.KeyChar == '.' && Text.IndexOf('.') < 0))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            string text = Text;
            double value = 0;

            if (text.Length == 0)
            {
                switch (ReplaceEmptyField)
                {
                    case ReplaceEmpty.Zero: text = "0"; break;
                    case ReplaceEmpty.ByMinimumValue: text = MinimumValue.ToString(); break;
                    case ReplaceEmpty.ByMaximumValue: text = MaximumValue.ToString(); break;
                    case ReplaceEmpty.ByLastValue: text = _lastValue; break;
                }
            }
            else if (Input != InputType.All)
            {
                if (!double.TryParse(text, Input == InputType.Integer ? NumberStyles.Integer : NumberStyles.Float, CultureInfo.CurrentCulture, out value))
                {
                    text = _lastValue;
                }
                else if (value > MaximumValue)
                {
                    text = MaximumValue.ToString();
                }
                else if (value < MinimumValue)
                {
                    text = MinimumValue.ToString();
                }
            }

            if (text != Text)
            {
                // Setting Text runs this again with the replacement, which then raises TextChanged.
                Text = text;
                if (Enabled)
                {
                    // Selecting all lets the next keystroke replace the value put in.
                    SelectAll();
                }
                return;
            }

            IsValid = text.Length > 0 && (AllowZero || Input == InputType.All || value != 0);
            if (IsValid)
            {
                _lastValue = text;
            }
            base.OnTextChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
