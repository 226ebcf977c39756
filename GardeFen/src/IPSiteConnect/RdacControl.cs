/*
 * Draws an RDAC as a light-green box with its name centred, and wraps the Rdac model that holds
 * its name, router, repeater peers and bandwidth figures. One constructor builds a fresh model
 * with a new Router named from a number, and the other wraps an existing model. Clone uses that
 * second constructor after copying the model and renumbering it from the drawing's RDAC counter.
 * Peer and bandwidth members pass straight through to the model, and equality compares models
 * rather than controls.
 */
using GardeFen.IPSiteConnect.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GardeFen.IPSiteConnect
{
    public class RdacControl : UserControl, IEquatable<RdacControl>
    {
        private BandwidthCalculatorDrawingControl drawing;
        private Pen pen;
        private Rectangle rectangle;
        private int penWidth = 3;
        private Font textFont = new Font("Arial", 10);
        private PointF textStart;
        private IContainer components;

        public Rdac Model { get; private set; }

        public RdacControl(BandwidthCalculatorDrawingControl drawing, int number)
        {
            InitializeComponent();

            Model = new Rdac();
            Model.Router = new Router();
            Model.SetName(number);

            this.drawing = drawing;

            //Control Settings
            pen = new Pen(Color.Black, penWidth);
            // The box sits one pen width in from each edge so the 3-pixel border fits; the control
            // is sized to 75+2*3 = 81 wide by 25+2*3 = 31 high.
            rectangle = new Rectangle(penWidth, penWidth, 75, 25);

            Height = rectangle.Height + 2 * penWidth;
            Width = rectangle.Width + 2 * penWidth;
        }

        public RdacControl(BandwidthCalculatorDrawingControl drawing, Rdac rdac)
        {
            InitializeComponent();

            Model = rdac;
            this.drawing = drawing;

            //Control Settings
            pen = new Pen(Color.Black, penWidth);
            rectangle = new Rectangle(penWidth, penWidth, 75, 25);

            Height = rectangle.Height + 2 * penWidth;
            Width = rectangle.Width + 2 * penWidth;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.DrawRectangle(pen, rectangle);
            e.Graphics.FillRectangle(Brushes.LightGreen, rectangle);

            SizeF s = e.Graphics.MeasureString(Model.Name, textFont);
            // Centres the name in the box: with integer halves 37 and 12, a name 30 wide and 16
            // high starts at x = 3+37-15 = 25, y = 3+12-8 = 7.
            textStart = new PointF(penWidth + rectangle.Width / 2 - s.Width / 2, penWidth + rectangle.Height / 2 - s.Height / 2);
            e.Graphics.DrawString(Model.Name, textFont, Brushes.Black, textStart);
        }

        public override string ToString()
        {
            return this.Text;
        }

        #region Peer Members

        public void AddPeer(Repeater repeater)
        {
            // The Contains check keeps a repeater from being added twice.
            if (!Model.Repeaters.Contains(repeater))
            {
                Model.AddRRepeater(repeater);
            }
        }

        public void RemovePeer(Repeater repeater)
        {
            // Unlike ClearPeers, this does not call RemoveRdac on the repeater itself.
            Model.RemoveRepeater(repeater);
        }

        public bool ContainsPeer(Repeater repeater)
        {
            return Model.Repeaters.Contains(repeater);
        }

        public void ClearPeers()
        {
            // Iterates a copy so each peer can drop this model without the loop running over the
            // live Repeaters collection, which is emptied afterwards.
            Repeater[] peers = new Repeater[Model.Repeaters.Count];
            Model.Repeaters.CopyTo(peers);

            foreach (Repeater peer in peers)
            {
                peer.RemoveRdac(Model);
            }

            Model.Repeaters.Clear();
        }

        #endregion

        public RdacControl Clone()
        {
            Rdac rdac = Model.Clone();
            // The copy is named from the next RDAC number and the shared counter advances, so each
            // clone is named from a new number.
            rdac.SetName(drawing.Counters.RDAC++);
            return new RdacControl(drawing, rdac);
        }

        public bool Equals(RdacControl other)
        {
            // Check for null values.
            if (other == null) { return false; }

            // Equality delegates to the Rdac models, so two controls wrapping equal models count
            // as equal.
            return other.Model.Equals(Model);
        }
        #region Bandwidth

        public void ClearBandWidth()
        {
            Model.LanBandWidth = 0;
            Model.WanBandWidth = 0;
        }

        public int WanBandWidth
        {
            get { return Model.WanBandWidth; }
            set { Model.WanBandWidth = value; }
        }

        public int LanBandWidth
        {
            get { return Model.LanBandWidth; }
            set { Model.LanBandWidth = value; }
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
            SuspendLayout();
            // 
            // Rdac
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            DoubleBuffered = true;
            Name = "Rdac";
            ResumeLayout(false);
        }

        #endregion
    }
}
