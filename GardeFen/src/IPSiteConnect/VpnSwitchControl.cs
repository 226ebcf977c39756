/*
 * Draws a checkbox with a localised label on a grey panel and records whether a VPN is required.
 * Painting stores the glyph size, which the click handler uses to hit-test the box at its fixed
 * location. A click on the glyph flips both the drawn state and IsRequiredVPN, and every click
 * then asks the shared drawing control to recalculate system bandwidth.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Drawing2D;

using GardeFen.ResourceManager;

namespace GardeFen.IPSiteConnect
{
    public class VpnSwitchControl : UserControl
    {
        public bool IsRequiredVPN { get; set; }
        private BandwidthCalculatorDrawingControl drawing;
        private System.ComponentModel.IContainer components;
        private Font textFont = new Font("Arial", 8);
        /// <summary>
        /// state and IsRequiredVPN are flipped together on clicks. Setting IsRequiredVPN directly
        /// does not change the drawn state.
        /// </summary>
        private CheckBoxState state = CheckBoxState.UncheckedNormal;
        private Size glyphSize;
        private Point glyphLocation = new Point(10, 10);
        private bool clicked = false;

        public VpnSwitchControl(BandwidthCalculatorDrawingControl drawing)
        {
            InitializeComponent();
            this.drawing = drawing;
            BackColor = Color.FromArgb(153, 153, 153);
            this.MouseClick += VpnSwitchControl_MouseClick;
        }

        /// <summary>
        /// The hit area is glyphLocation (10, 10) plus the last painted glyph size. Clicks
        /// elsewhere change nothing but still trigger the recalculation below.
        /// </summary>
        void VpnSwitchControl_MouseClick(object sender, MouseEventArgs e)
        {
            // glyphSize is set only in OnPaint, so before the first paint this rectangle is empty
            // and no click toggles.
            var rectangleF = new RectangleF(glyphLocation, glyphSize); 
            if (rectangleF.Contains(e.Location))
            {
                if (state == CheckBoxState.UncheckedNormal)
                {
                    state = CheckBoxState.CheckedNormal;

                    IsRequiredVPN = true;
                }
                else
                {
                    state = CheckBoxState.UncheckedNormal;
                    IsRequiredVPN = false; 
                }
            }

            drawing.CalculateSystemBandwidth();
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font("Arial", 8.0F, FontStyle.Regular, GraphicsUnit.Point))
            {

                // The background and the label bounds start at (5, 10) and use the full control
                // size.
                var rectangle = new RectangleF(5, 10, Width, Height);

                Brush brush = new SolidBrush(Color.FromArgb(153, 153, 153));
                e.Graphics.FillRectangle(brush, rectangle);

                // clicked is passed as the focused flag of CheckBoxRenderer.DrawCheckBox, and the
                // label text comes from the resource string vpnSwitchControlLabel.
                CheckBoxRenderer.DrawCheckBox(e.Graphics, glyphLocation, Rectangle.Round(rectangle),
                                          Manager.Instance.GetString("vpnSwitchControlLabel"),
                                          font,
                                          System.Windows.Forms.TextFormatFlags.HorizontalCenter,

                                          clicked, state);


                glyphSize = CheckBoxRenderer.GetGlyphSize(e.Graphics, state);
            }
        }




        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VpnSwitchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VpnSwitchControl";
            this.Size = new System.Drawing.Size(254, 31);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
