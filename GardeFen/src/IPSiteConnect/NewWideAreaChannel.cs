/*
 * Builds a new wide area channel numbered from the drawing's WAN counter and lets the user name
 * and colour it. On Save the channel is added to the drawing's channel collection and the drawing
 * is repainted, while Cancel hands the reserved number back.
 */
using GardeFen.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.IPSiteConnect
{
    public class NewWideAreaChannel : Form
    {
        //Common variables
        private IContainer components;
        private BandwidthCalculatorDrawingControl drawingControl;
        private WideAreaChannelControl channelControl;

        private Label label2;
        private TextBox txtName;
        private Button add;
        private Button btnCancel;
        private ColorPickerPanel cppColors;

        public NewWideAreaChannel(BandwidthCalculatorDrawingControl drawing)
        {
            InitializeComponent();

            drawingControl = drawing;
            // Post-increment: the channel takes the current counter value and the counter moves on
            // at once, which btnCancel_Click undoes.
            channelControl = new WideAreaChannelControl(drawingControl.Counters.WAN++);
            txtName.Text = channelControl.Model.Name;
        }

        private void Add_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name keeps the numbered default; typed names are capped
            // at five characters by txtName.MaxLength.
            if (!string.IsNullOrWhiteSpace(txtName.Text))
            {
                channelControl.Model.Name = txtName.Text;
            }
            channelControl.Color = cppColors.SelectedColor;
            drawingControl.WideAreaChannelControls.Add(channelControl);
            drawingControl.Refresh();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            drawingControl.Counters.WAN--;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewWideAreaChannel));
            label2 = new Label();
            txtName = new TextBox();
            add = new Button();
            btnCancel = new Button();
            cppColors = new ColorPickerPanel();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(9, 9);
            label2.Name = "label2";
            label2.Size = new Size(35, 13);
            label2.TabIndex = 2;
            label2.Text = "Name";
            // 
            // txtName
            // 
            txtName.Location = new Point(12, 28);
            txtName.MaxLength = 5;
            txtName.Name = "txtName";
            txtName.Size = new Size(290, 20);
            txtName.TabIndex = 3;
            // 
            // add
            // 
            add.BackColor = Color.FromArgb(53, 107, 140);
            add.FlatStyle = FlatStyle.Flat;
            add.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            add.ForeColor = SystemColors.ControlLightLight;
            add.Location = new Point(12, 122);
            add.Margin = new Padding(0);
            add.Name = "add";
            add.Size = new Size(75, 23);
            add.TabIndex = 6;
            add.Text = "Save";
            add.UseVisualStyleBackColor = false;
            add.Click += Add_Click;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(53, 107, 140);
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnCancel.ForeColor = SystemColors.ControlLightLight;
            btnCancel.Location = new Point(227, 122);
            btnCancel.Margin = new Padding(0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 14;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // cppColors
            // 
            cppColors.BackColor = Color.White;
            cppColors.BorderStyle = BorderStyle.FixedSingle;
            cppColors.ColorPickerMargin = new Padding(8, 4, 8, 4);
            cppColors.ColorPickerSize = new System.Drawing.Size(20, 20);
            cppColors.Colors = (List<Color>)resources.GetObject("cppColors.Colors");
            cppColors.Location = new Point(12, 54);
            cppColors.Name = "cppColors";
            cppColors.Size = new Size(290, 57);
            cppColors.TabIndex = 15;
            // 
            // NewWideAreaChannel
            // 
            AcceptButton = add;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(315, 154);
            Controls.Add(cppColors);
            Controls.Add(btnCancel);
            Controls.Add(add);
            Controls.Add(txtName);
            Controls.Add(label2);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "NewWideAreaChannel";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Wide Area Channel";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
