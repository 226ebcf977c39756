/*
 * Draws a repeater as a box split into two stacked slots, each filled with the colour of the
 * wide-area channel assigned to it, or left light grey and labelled "Local" when it has none. All
 * state lives in the Repeater model, and the control passes its name, RDAC list, channel slots and
 * bandwidth figures straight through to it. The shared BandwidthCalculatorDrawingControl supplies
 * channel colours, channel ownership and the repeater counter. The name label is drawn separately
 * by DrawRepeaterLabel onto a graphics surface the caller supplies, placed from this control's
 * bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using GardeFen.IPSiteConnect.Models;

namespace GardeFen.IPSiteConnect
{
    public class RepeaterControl : UserControl, IEquatable<RepeaterControl>
    {
        public bool FixedRouter { get; set; }

        public Repeater Model { get; private set; }
        /// <summary>
        /// Shared drawing surface: it provides WideAreaChannelControls for slot colours and
        /// ownership, and Counters for the names given to clones.
        /// </summary>
        BandwidthCalculatorDrawingControl drawing;
        Pen pen;
        /// <summary>
        /// The slot rectangles are in client coordinates and inset by the pen width, so the 3-pixel
        /// outline is not clipped at the control's edge.
        /// </summary>
        Rectangle rectangleSlot1 ;
        Rectangle rectangleSlot2 ;
        private System.ComponentModel.IContainer components;
        private int penWidth = 3;
        private Font textFont = new Font("Arial", 10);
        private PointF textStartSlot1;
        private PointF textStartSlot2;
        private Pen linePen = new Pen(Color.Black, 1.3f);
        private Font font = new System.Drawing.Font("Arial", 8);

        /// <summary>
        /// Creates a fresh Repeater model named from the given number. The two 75x25 slots sit at y
        /// 3 and y 28, which makes the control 81 pixels wide (75 + 2*3) and 56 high (25 + 25 +
        /// 2*3).
        /// </summary>
        public RepeaterControl(BandwidthCalculatorDrawingControl drawing, int number)
            : base()
        {
            InitializeComponent();

            Model = new Repeater();
            Model.SetName(number); 
            this.drawing = drawing;

            pen = new Pen(Color.Black, penWidth);
            rectangleSlot1 = new Rectangle(penWidth, penWidth, 75, 25);
            rectangleSlot2 = new Rectangle(penWidth, penWidth + rectangleSlot1.Height, 75, 25);
            Height = rectangleSlot1.Height + rectangleSlot2.Height + 2 * penWidth;
            Width = rectangleSlot1.Width + 2 * penWidth;
        }

        /// <summary>
        /// Wraps an existing model without renaming it, so Clone can keep the name it has already
        /// assigned. The layout is the same as in the numbered constructor.
        /// </summary>
        public RepeaterControl(BandwidthCalculatorDrawingControl drawing, Repeater model) : base()
        {
            InitializeComponent();
            Model = model;
            this.drawing = drawing;

            pen = new Pen(Color.Black, penWidth);
            rectangleSlot1 = new Rectangle(penWidth, penWidth, 75, 25);
            rectangleSlot2 = new Rectangle(penWidth, penWidth + rectangleSlot1.Height, 75, 25);
            Height = rectangleSlot1.Height + rectangleSlot2.Height + 2 * penWidth;
            Width = rectangleSlot1.Width + 2 * penWidth;
        }



        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Brush slot1Brush = Brushes.LightGray;
            Brush slot2Brush = Brushes.LightGray;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            if (Model.WideAreaChannelSlot1 != null)
            {
                // Every channel placed in a slot needs a control in
                // drawing.WideAreaChannelControls with the same model ID, because First throws
                // InvalidOperationException when none matches.
                var wideAreaChannelControl = drawing.WideAreaChannelControls.First(w => w.Model.ID.Equals(Model.WideAreaChannelSlot1.ID));
                slot1Brush = new SolidBrush(wideAreaChannelControl.Color);
            }
            e.Graphics.DrawRectangle(pen, rectangleSlot1);
            e.Graphics.FillRectangle(slot1Brush, rectangleSlot1);

            if (Model.WideAreaChannelSlot2 != null)
            {
                var wideAreaChannelControl = drawing.WideAreaChannelControls.First(w => w.Model.ID.Equals(Model.WideAreaChannelSlot2.ID)); 
                slot2Brush = new SolidBrush(wideAreaChannelControl.Color);
            }

            e.Graphics.DrawRectangle(pen, rectangleSlot2);
            e.Graphics.FillRectangle(slot2Brush, rectangleSlot2);


            // An empty slot is labelled Local. Centring example: slot 1 has Left 3 and Width 75,
            // so its midpoint is 3 + 37 = 40 (integer division), and a text 30 wide starts at x
            // 25.
            string slot1Text = Model.WideAreaChannelSlot1 == null ? "Local" : Model.WideAreaChannelSlot1.Name;
            SizeF size = e.Graphics.MeasureString(slot1Text, textFont);
            textStartSlot1 = new PointF(rectangleSlot1.Left + rectangleSlot1.Width / 2 - size.Width / 2, rectangleSlot1.Top + rectangleSlot1.Height / 2 - size.Height / 2);
            
            string slot2Text = Model.WideAreaChannelSlot2 == null ? "Local" : Model.WideAreaChannelSlot2.Name;
            size = e.Graphics.MeasureString(slot2Text, textFont);
            textStartSlot2 = new PointF(rectangleSlot2.Left + rectangleSlot2.Width / 2 - size.Width / 2, rectangleSlot2.Top + rectangleSlot2.Height / 2 - size.Height / 2);
            

           e.Graphics.DrawString(slot1Text, textFont, Brushes.Black, textStartSlot1);
           e.Graphics.DrawString(slot2Text, textFont, Brushes.Black, textStartSlot2);

        }


        /// <summary>
        /// Draws the name, plus " (Master)" for a master repeater, centred on this control's Left
        /// and Width. Because it uses Left and Top, the graphics passed in must share the parent's
        /// coordinates.
        /// </summary>
        public void DrawRepeaterLabel(Graphics graphics, RouterControl routerControl)
        {
            var textToDraw = Model.Name + (Model.Master ? " (Master)" : "");
            var textSize = graphics.MeasureString(textToDraw, font);

            int left = this.Left + (this.Width - (int)textSize.Width) / 2 ;

            int top = this.Top  ;
            // The label goes below the box when the router control sits higher, and above it
            // otherwise, including when routerControl is null. Example: with Top 100, Height 56
            // and linePen width 1.3 (cast to 1), the label sits at y 157 when below, or at 100
            // minus the text height minus 1 when above.
            if (routerControl != null && routerControl.Top < top)
            {
                top = top + this.Height + (int)linePen.Width;
            }
            else
            {       
                top = top - (int)textSize.Height - (int)linePen.Width;
            }
            graphics.DrawString(textToDraw, font, Brushes.Black, left, top);
        }


        public override string ToString()
        {
            return Model.Name;
        }

        /// <summary>
        /// Duplicates are ignored, so adding through this method never lists the same RDAC twice.
        /// </summary>
        public void AddRdac(Rdac rdac)
        {
            if (!Model.Rdacs.Contains(rdac))
            {
                Model.Rdacs.Add(rdac); 
            }
        }

        public void RemoveRdac(Rdac rdac)
        {
            Model.Rdacs.Remove(rdac); 
        }

        public bool ContainsRdac(Rdac rdac)
        {
            return Model.Rdacs.Contains(rdac); 
        }

        public void ReleaseAllRdacs()
        {
            Model.Rdacs.Clear(); 
        }

        /// <summary>
        /// Removes this repeater's ID from the Owners map of every channel that lists it. The slot
        /// fields of this repeater are left as they are.
        /// </summary>
        public void ReleaseAllWacs()
        {
            var wacs = drawing.WideAreaChannelControls.Where(w => w.Model.Owners.ContainsKey(Model.ID)).ToList();
            foreach (var wac in wacs)
            {
                wac.Model.Owners.Remove(Model.ID);
            }
        }

        /// <summary>
        /// Equality is delegated entirely to the Repeater models.
        /// </summary>
        public bool Equals(RepeaterControl other)
        {
            if (other == null) return false;
            return Model.Equals(other.Model); 
        }

        /// <summary>
        /// The copy is named from the shared repeater counter, which is then advanced, so
        /// successive clones take consecutive numbers.
        /// </summary>
        public RepeaterControl Clone()
        {
            Repeater repeater = Model.Clone();
            repeater.SetName(drawing.Counters.REPEATER++);
            return new RepeaterControl(drawing, repeater); 
        }

        /// <summary>
        /// True when at least one managing RDAC belongs to a different router than this repeater's
        /// router; false when there are no RDACs.
        /// </summary>
        public bool isManagedByRdacOnWan()
        {
            return Model.Rdacs.Exists(r => !r.Router.Equals(Model.Router)); 
        }

        public bool isManagedByRdac()
        {
            return Model.Rdacs.Count > 0;
        }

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
            // Repeater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "Repeater";
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Clears each slot that holds the given channel's model. If the channel sits in both
        /// slots, both become empty and are painted as Local.
        /// </summary>
        public void RemoveChannel(WideAreaChannelControl channelControl)
        {
            if (Model.WideAreaChannelSlot1 != null && Model.WideAreaChannelSlot1.Equals(channelControl.Model))
                Model.WideAreaChannelSlot1 = null;
            if (Model.WideAreaChannelSlot2 != null && Model.WideAreaChannelSlot2.Equals(channelControl.Model))
                Model.WideAreaChannelSlot2 = null;
        }

        #endregion

    }
}
