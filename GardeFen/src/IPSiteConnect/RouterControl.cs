/*
 * Draws a router as a single violet 75 by 25 box with its name centred in it, inside an 81 by 31
 * control that leaves room for the 3-pixel outline. A Router model holds the name and the
 * bandwidth figures, and equality and bandwidth reset both act on that model.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using GardeFen.IPSiteConnect.Models;

namespace GardeFen.IPSiteConnect
{
    public class RouterControl : UserControl, IEquatable<RouterControl>
    {
        public Router Model { get; private set; }
        BandwidthCalculatorDrawingControl drawing;
        Pen pen;
        Rectangle rectangle;
        private System.ComponentModel.IContainer components;
        private int penWidth = 3;
        private Font textFont = new Font("Arial", 10);
        private PointF textStart;
        private Font legendFont = new Font("Arial", 8); 

        public RouterControl(BandwidthCalculatorDrawingControl drawing, int number) : base() 
        {
            InitializeComponent();

            Model = new Router();
            // Text and Model.Name start out equal. OnPaint centres the name using the width of
            // Text but draws Model.Name, so changing only one of them moves the name off centre.
            this.Text = Model.Name = "Router " + number;
            this.drawing = drawing;
            pen = new Pen(Color.Black, penWidth);
            rectangle = new Rectangle(penWidth, penWidth, 75, 25);
            Height = rectangle.Height + 2 * penWidth;
            Width = rectangle.Width + 2 * penWidth;


        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            e.Graphics.DrawRectangle(pen, rectangle);

            e.Graphics.FillRectangle(Brushes.Violet, rectangle);
            SizeF size = e.Graphics.MeasureString(this.Text, textFont);
            textStart = new PointF(penWidth + rectangle.Width / 2 - size.Width / 2, penWidth + rectangle.Height / 2 - size.Height / 2);
            e.Graphics.DrawString(Model.Name, textFont, Brushes.Black, textStart);



        }
        
        /// <summary>
        /// Equality is decided by the Router models, by calling Equals on the other control's
        /// model.
        /// </summary>
        public bool Equals(RouterControl other)
        {
            if (other == null) return false;
            return other.Model.Equals(Model);
        }

        /// <summary>
        /// Sets both bandwidth figures of the model to zero.
        /// </summary>
        public void ClearBandWidth()
        {
            Model.LanBandWidth = 0;
            Model.WanBandWidth = 0;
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
            // Router
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "Router";
            this.ResumeLayout(false);
        }
        #endregion

    }
}
