/*
 * A NumericUpDown that resets its text to Minimum when the text becomes empty or longer than
 * MaxLength, and selects all the text on click or focus so that typing replaces it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    public class CalculatorNumericUpDown: NumericUpDown
    {
        private System.ComponentModel.IContainer components = null;

        public int MaxLength { get; set; }

        public CalculatorNumericUpDown(): base()
        {
            InitializeComponent();


            TextChanged += (object sender, EventArgs e) => {
                // A MaxLength of zero or less turns off the length check; for example, a MaxLength
                // of 3 with the text "1234" resets the text.
                if (String.IsNullOrEmpty(this.Text) || (MaxLength > 0 && this.MaxLength < this.Text.Length))
                {
                    // Assigning Text raises TextChanged again, which usually ends in the else
                    // branch.
                    this.Text = this.Minimum.ToString();

                    if (this.Enabled)
                    {
                        this.Select(0, this.Text.Length);
                    }
                }
                else
                {
                    // Otherwise the caret goes to the end of the text, so further typing appends.
                    this.Select( this.Text.Length, this.Text.Length);
                }
            };


            this.Click += (object sender, EventArgs e) => {
                if (this.Enabled)
                {
                    this.Select(0, this.Text.Length);
                }
            };

            this.GotFocus += (object sender, EventArgs e) => {
                if (this.Enabled)
                {
                    this.Select(0, this.Text.Length);
                }
            };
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
