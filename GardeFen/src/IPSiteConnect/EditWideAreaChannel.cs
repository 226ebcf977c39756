/*
 * Lets the user rename, recolour or delete the wide area channels already held by a
 * BandwidthCalculatorDrawingControl, and it edits those channel objects in place. The list box
 * holds the drawing's own WideAreaChannelControl instances. Each handler reads the current
 * SelectedItem to decide which channel a name, colour or delete applies to. Selecting an item
 * enables the name box and palette and loads the name, while deleting removes the channel from
 * both the drawing and the list and turns editing off again.
 */
using GardeFen.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace GardeFen.IPSiteConnect
{
    public class EditWideAreaChannel : Form
    {
        //Common variables
        private IContainer components;
        /// <summary>
        /// Canvas whose channel collection fills the list and which carries out deletions.
        /// </summary>
        private BandwidthCalculatorDrawingControl drawing;

        private Label label1;
        private ListBox lbChannels;
        private Label label2;
        private TextBox channelName;
        private Label label3;
        private Button btnDelete;
        private Button btnClose;
        private ColorPickerPanel cppColors;

        public EditWideAreaChannel(BandwidthCalculatorDrawingControl drawing)
        {
            InitializeComponent();
            this.drawing = drawing;

            foreach (WideAreaChannelControl control in drawing.WideAreaChannelControls)
            {
                lbChannels.Items.Add(control);
            }

            // Needs at least one channel; selecting index 0 runs channels_SelectedIndexChanged,
            // which enables editing and loads the first name.
            lbChannels.SelectedIndex = 0;

            // Subscribed after the initial selection, so only later palette clicks recolour the
            // selected channel.
            cppColors.OnSelectedColorChangeEvent += cppColors_OnSelectedColorChangeEvent;
        }

        private void cppColors_OnSelectedColorChangeEvent(Color color)
        {
            WideAreaChannelControl control = lbChannels.SelectedItem as WideAreaChannelControl;
            if (control != null)
            {
                control.Color = color;
                // Repaints the form so the owner-drawn list shows the new swatch colour.
                Refresh();
            }
        }

        private void channels_SelectedIndexChanged(object sender, EventArgs e)
        {
            WideAreaChannelControl control = (WideAreaChannelControl)lbChannels.SelectedItem;
            if (control == null) { return; }

            // Delete is offered only while more than one channel exists, so the last channel
            // cannot be removed here.
            if (lbChannels.Items.Count > 1)
            {
                btnDelete.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
            }

            cppColors.Enabled = true;
            channelName.Enabled = true;
            channelName.Text = control.Model.Name;
        }

        private void channelName_TextChanged(object sender, EventArgs e)
        {
            WideAreaChannelControl control = (WideAreaChannelControl)lbChannels.SelectedItem;
            if (control == null) { return; }
            // An emptied box is refilled with the current name, which raises TextChanged again and
            // takes the non-empty path, so a channel is never given an empty name.
            if (string.Empty.Equals(channelName.Text))
            {
                channelName.Text = control.Model.Name;
                return;
            }

            control.Model.Name = channelName.Text;
            // Reassigning the item makes the list redraw that entry with its new text.
            lbChannels.Items[lbChannels.SelectedIndex] = control;
        }

        private void delete_Click(object sender, EventArgs e)
        {
            WideAreaChannelControl control = (WideAreaChannelControl)lbChannels.SelectedItem;
            drawing.RemoveChannel(control);
            lbChannels.Items.Remove(control);
            channelName.Text = "";
            btnDelete.Enabled = false;
            // Editing stays off until another channel is selected in the list.
            channelName.Enabled = false;
            cppColors.Enabled = false;
        }

        private void lbChannels_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) { return; }

            Graphics g = e.Graphics;
            Rectangle r = e.Bounds;
            ListBox lb = (ListBox)sender;
            WideAreaChannelControl channelControl = (WideAreaChannelControl)lb.Items[e.Index];

            string text = channelControl.ToString();

            Font font = new Font("Arial", 9, FontStyle.Regular);
            Color colorText = channelControl.Color;
            Brush textBrush = Brushes.Black;
            Brush backgroundBrush = new SolidBrush(colorText);

            // The swatch width is the item width minus 250, so a 292-pixel list gives it at most
            // 42 pixels; the black name starts 28 pixels in from the item's left edge.
            g.FillRectangle(backgroundBrush, r.X + 1, r.Y, r.Width - 250, r.Height);
            g.DrawString(text, font, textBrush, r.X + 28, r.Top);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region windows form designer generated code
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditWideAreaChannel));
            label1 = new Label();
            lbChannels = new ListBox();
            label2 = new Label();
            channelName = new TextBox();
            label3 = new Label();
            btnDelete = new Button();
            btnClose = new Button();
            cppColors = new ColorPickerPanel();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(9, 9);
            label1.Name = "label1";
            label1.Size = new Size(110, 13);
            label1.TabIndex = 0;
            label1.Text = "Wide Area Channel(s)";
            // 
            // lbChannels
            // 
            lbChannels.DrawMode = DrawMode.OwnerDrawFixed;
            lbChannels.FormattingEnabled = true;
            lbChannels.Location = new Point(12, 25);
            lbChannels.Margin = new Padding(40);
            lbChannels.Name = "lbChannels";
            lbChannels.ScrollAlwaysVisible = true;
            lbChannels.Size = new Size(292, 95);
            lbChannels.TabIndex = 1;
            lbChannels.DrawItem += new DrawItemEventHandler(lbChannels_DrawItem);
            lbChannels.SelectedIndexChanged += channels_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(9, 132);
            label2.Name = "label2";
            label2.Size = new Size(35, 13);
            label2.TabIndex = 2;
            label2.Text = "Name";
            // 
            // channelName
            // 
            channelName.Enabled = false;
            channelName.Location = new Point(12, 148);
            channelName.MaxLength = 7;
            channelName.Name = "channelName";
            channelName.Size = new Size(293, 20);
            channelName.TabIndex = 3;
            channelName.TextChanged += channelName_TextChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(12, 197);
            label3.Name = "label3";
            label3.Size = new Size(0, 13);
            label3.TabIndex = 4;
            // 
            // btnDelete
            // 
            btnDelete.BackColor = Color.FromArgb(53, 107, 140);
            btnDelete.Enabled = false;
            btnDelete.FlatStyle = FlatStyle.Flat;
            btnDelete.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnDelete.ForeColor = SystemColors.ControlLightLight;
            btnDelete.Location = new Point(12, 241);
            btnDelete.Margin = new Padding(0);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 23);
            btnDelete.TabIndex = 12;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += delete_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = Color.FromArgb(53, 107, 140);
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnClose.ForeColor = SystemColors.ControlLightLight;
            btnClose.Location = new Point(229, 241);
            btnClose.Margin = new Padding(0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 15;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // cppColors
            // 
            cppColors.BorderStyle = BorderStyle.FixedSingle;
            cppColors.ColorPickerMargin = new Padding(8, 6, 8, 4);
            cppColors.ColorPickerSize = new System.Drawing.Size(20, 20);
            cppColors.Colors = (List<Color>)resources.GetObject("cppColors.Colors");
            cppColors.Location = new Point(12, 174);
            cppColors.Name = "cppColors";
            cppColors.Size = new Size(292, 64);
            cppColors.TabIndex = 16;
            // 
            // EditWideAreaChannel
            // 
            AcceptButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(317, 273);
            Controls.Add(cppColors);
            Controls.Add(btnClose);
            Controls.Add(btnDelete);
            Controls.Add(label3);
            Controls.Add(channelName);
            Controls.Add(label2);
            Controls.Add(lbChannels);
            Controls.Add(label1);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "EditWideAreaChannel";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wide Area Channel";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
