/*
 * Lets the user rename one router in a small dialog. The box starts with the model's name, which
 * is also kept as the fallback. Cancel, the form's CancelButton and so also reachable by Escape,
 * closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.IPSiteConnect
{
    /// <summary>
    /// Dialog for one router: its name. Nothing is written to the model until Save, which sets
    /// both Model.Name and the control's Text because RouterControl measures one and draws the other.
    /// </summary>
    public class EditRouter : Form
    {
        private BandwidthCalculatorDrawingControl drawing;
        private RouterControl router;
        /// <summary>
        /// The name at opening; Save puts it back when the box is left empty.
        /// </summary>
        private string original;

        private System.ComponentModel.IContainer components = null;
        private TextBox txtName;
        private Label name;
        private Button btnCancel;
        private Button btnSave;

        public EditRouter(BandwidthCalculatorDrawingControl drawing, RouterControl router)
        {
            InitializeComponent();
            this.router = router;
            this.drawing = drawing;
            original = txtName.Text = router.Model.Name;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An emptied box keeps the old name; Invalidate makes the router repaint with the new
            // text.
            router.Text = router.Model.Name = string.IsNullOrEmpty(txtName.Text) ? original : txtName.Text;
            router.Invalidate();

            // Setting DialogResult to OK tells a ShowDialog caller the name was saved; the Cancel
            // button returns Cancel instead.
            DialogResult = DialogResult.OK;
            Close();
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
            this.txtName = new TextBox();
            this.name = new Label();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Location = new Point(14, 35);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "text";
            this.txtName.Size = new Size(195, 20);
            this.txtName.TabIndex = 3;
            // 
            // name
            // 
            this.name.AutoSize = true;
            this.name.Location = new Point(14, 15);
            this.name.Name = "name";
            this.name.Size = new Size(35, 13);
            this.name.TabIndex = 2;
            this.name.Text = "Name";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(53, 107, 140);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.ForeColor = SystemColors.ControlLightLight;
            this.btnCancel.Location = new Point(156, 70);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(53, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(53, 107, 140);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = SystemColors.ControlLightLight;
            this.btnSave.Location = new Point(14, 70);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(53, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // EditRouter
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(222, 107);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.name);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "EditRouter";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Router";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
