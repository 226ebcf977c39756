using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using GardeFen.IPSiteConnect.Models;

namespace GardeFen.IPSiteConnect
{
    public class WideAreaChannelLegendsControl : UserControl
    {
        BandwidthCalculatorDrawingControl drawing;

        private IContainer components;

        Font textFont = new Font("Arial", 8.0f);

        public WideAreaChannelLegendsControl(BandwidthCalculatorDrawingControl drawing)
        {
            InitializeComponent();
            this.drawing = drawing;
            this.BackColor = Color.FromArgb(204, 204, 204);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Draw Titlebar
            string titleText = "Wide Area Channel(s)";
            using (Font titleFont = new Font("Arial", 8.0f, FontStyle.Bold, GraphicsUnit.Point))
            {
                var rect = new RectangleF(0, 0, this.Width, 30.0f);
                var graySb = new SolidBrush(Color.FromArgb(153, 153, 153));

                e.Graphics.DrawString(titleText, titleFont, Brushes.Black, rect);
                e.Graphics.DrawRectangle(Pens.Transparent, Rectangle.Round(rect));
                e.Graphics.FillRectangle(graySb, rect);
            }
            // End of Titlebar

            List<WideAreaChannelControl> wcs = this.drawing.WideAreaChannelControls;

            e.Graphics.DrawString("Wide Area Channel(s)", textFont, Brushes.Black, 5.0f, 5.0f);

            // Each row is as tall as one line of text in textFont, so the swatch and its label
            // line up.
            SizeF size = e.Graphics.MeasureString("ANY", textFont);

            int x = 10;
            int y = 40;
            foreach (var u in wcs)
            {
                Rectangle r = new Rectangle(x, y, 20, (int)size.Height);
                e.Graphics.FillRectangle(new SolidBrush(u.Color), r);
                e.Graphics.DrawString(u.Model.Name, textFont, Brushes.Black, x + 25, y);
                y += (int)size.Height + 5;
            }

            // The legend resizes itself to fit its rows each time it paints. With no channels y
            // stays 40, so the height becomes 45. With two channels of line height h, the height
            // becomes 40 + 2(h + 5) + 5. A changed height is painted again at the new size.
            if (this.Height != y + 5)
            {
                this.Height = y + 5;
                Invalidate();
            }
        }

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DoubleBuffered = true;
            this.Name = "WideAreaChannelLegends";
            this.Size = new System.Drawing.Size(148, 79);
            this.ResumeLayout(false);

        }
        #endregion
    }

    public class WideAreaNetworkControl : UserControl, IEquatable<WideAreaNetworkControl>
    {
        Rectangle rectangle; // The properly-sized rectangle region used for the ellipse
        BandwidthCalculatorDrawingControl drawing;  // The parent drawing control
        StringFormat stringFormat;  // To centre text in the control
        RectangleF pathRectangle;   // The rectanlge of the bounding ellipse
        private IContainer components;

        public Wan Model { get; private set; }

        /// <summary>
        /// Allow the colour of the wan to be set or retreived
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// Defines the outline of the wan
        /// </summary>
        Pen pen = new Pen(Color.Black, 3.0f);

        public WideAreaNetworkControl(BandwidthCalculatorDrawingControl drawing)
        {
            InitializeComponent();

            // Every new node starts with its own Wan model named "WAN".
            Model = new Wan();
            Model.Name = "WAN";

            this.drawing = drawing;
            // Set up the circle to fit insde the control
            rectangle = new Rectangle((int)pen.Width, (int)pen.Width, 50, 100);
            // This overrides the designer size set in InitializeComponent, so it must come after
            // that call. With a 50x100 ellipse and a 3-pixel pen, the control becomes 56x106.
            this.Width = (int)(rectangle.Width + 2.0f * pen.Width);
            this.Height = (int)(rectangle.Height + 2.0f * pen.Width);

            this.Color = Color.FromArgb(125, 193, 198);

            // Although the control is rectangular, the object is an ellipse. So all of our draggable actions must be on it
            pathRectangle = new RectangleF(0, 0, Width, Height);
            GraphicsPath p = new GraphicsPath();
            p.AddEllipse(pathRectangle);
            // Clipping the control to the ellipse means mouse actions and painting only count
            // inside the oval, not in its rectangular corners.
            this.Region = new Region(p);

            // Nice to have the text centrd on the ellipse
            stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;
        }

        /// <summary>
        /// Overridden to draw the ellipse
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Create a filling brush with the specified colour
            Brush b = new SolidBrush(this.Color);

            e.Graphics.DrawEllipse(pen, rectangle);
            e.Graphics.FillEllipse(b, rectangle);

            // If the text is too long shrink the font
            Font font = (this.Text).Length == 3 ? new Font("Arial", 9.0f) : new Font("Arial", 8.0f);

            e.Graphics.DrawString(Model.Name, font, Brushes.Black, pathRectangle, stringFormat);
        }

        #region IEquatable implementation

        /// <summary>
        /// Define how to compare two operators for equality
        /// </summary>
        public bool Equals(WideAreaNetworkControl other)
        {
            if (other == null)
            {
                return false;
            }

            // Compare to models as they will be different objects
            return other.Model.Equals(this.Model);
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.Name = "WideAreaNetwork";
            this.Size = new System.Drawing.Size(181, 192);
            this.ResumeLayout(false);

        }
        #endregion
    }


    enum DragDirection { horizontal, vertical };

    /// <summary>
    /// These members only carry default coordinates and sizes for the diagram; the numbers are read
    /// by casting.
    /// </summary>
    enum WanInitalPosition { X = 400, Y = 190 }
    enum RouterInitalPosition { X = 212, Y = 228 }
    enum RepeaterInitalPosition { X = 50, Y = 215 }
    enum ParentDefaultSize { width = 1349, height = 560 }
}
