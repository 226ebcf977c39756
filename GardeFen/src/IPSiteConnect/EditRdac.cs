/*
 * Fills an edit dialog for one Rdac from the drawing's router and repeater controls, then on Save
 * writes the name, router and repeater links back. Initialise loads the name box, a name-sorted
 * router list and a checked repeater list, ticking the repeaters the Rdac already holds. Save
 * first requires a checked repeater, then applies router and name. It then unlinks this Rdac from
 * every repeater on both sides and relinks only the checked ones. Cancel closes without touching
 * the model.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GardeFen.IPSiteConnect.Models;

namespace GardeFen.IPSiteConnect
{
    /// <summary>
    /// Dialog for one RDAC: its name, router and the repeaters it monitors. Nothing is written to
    /// the model until Save.
    /// </summary>
    public class EditRdac : Form
    {
        private BandwidthCalculatorDrawingControl drawing;
        private Rdac rdac;
        /// <summary>
        /// Name captured when the dialog opens; NameTextChanged writes it back to the model when
        /// the box is left empty.
        /// </summary>
        private string original;

        private System.ComponentModel.IContainer components = null;
        private TextBox txtName;
        private Label name;
        private ComboBox cmbRouters;
        private Label label2;
        private CheckedListBox clbRepeaters;
        private Label label1;
        private Button btnCancel;
        private Button btnSave;

        /// <summary>
        /// Passes no router, so Initialise keeps the Rdac's own router or falls back to the first
        /// by name.
        /// </summary>
        public EditRdac(BandwidthCalculatorDrawingControl drawing, Rdac rdac)
        {
            InitializeComponent();
            this.rdac = rdac;
            this.drawing = drawing;
            Initialise(drawing, rdac, null);
        }

        /// <summary>
        /// Used when a router should be preselected, overriding the one the Rdac already has.
        /// </summary>
        public EditRdac(
            BandwidthCalculatorDrawingControl drawing,
            Rdac rdac,
            Router selectedRouter)
        {
            InitializeComponent();
            this.rdac = rdac;
            this.drawing = drawing;
            Initialise(drawing, rdac, selectedRouter);
        }

        private void Initialise(BandwidthCalculatorDrawingControl drawing, Rdac rdac, Router selectedRouter)
        {
            original = txtName.Text = rdac.Name;

            // The list holds Router models rather than their controls, so SelectedItem can be cast
            // straight to Router.
            var routers = drawing.RouterControls.Select(r => r.Model).OrderBy(r => r.Name);
            foreach (var router in routers)
            {
                cmbRouters.Items.Add(router);
            }
            // Needs at least one router, because setting index 0 on an empty list throws. The
            // first router by name is the fallback choice.
            cmbRouters.SelectedIndex = 0;

            // A router passed by the caller takes precedence over the one the RDAC already has.
            if (selectedRouter != null)
            {
                cmbRouters.SelectedItem = selectedRouter;
            }
            else if (this.rdac.Router != null && !string.IsNullOrEmpty(this.rdac.Router.Name))
            {
                // With no router passed in, a router whose name is null or empty counts as none,
                // so the first router stays selected.
                cmbRouters.SelectedItem = this.rdac.Router;
            }

            var repeaters = drawing.RepeaterControls.Select(r => r.Model).OrderBy(r => r.Name);
            foreach (var repeater in repeaters)
            {
                
                // Repeaters this RDAC already monitors start out checked.
                if (rdac.Repeaters.Contains(repeater))
                {
                    clbRepeaters.Items.Add(repeater, true);
                }
                else 
                {
                    clbRepeaters.Items.Add(repeater, false);
                }
            }
        }


        /// <summary>
        /// Adds or removes the highlighted repeater on the Rdac according to whether it is now
        /// checked.
        /// </summary>
        private void PeersSelectedIndexChanged()
        {
            var selected = (Repeater)clbRepeaters.SelectedItem;
            if (clbRepeaters.CheckedItems.Contains(selected))
            {
                rdac.AddRRepeater(selected);
            }
            else
            {
                rdac.RemoveRepeater(selected);
            }
        }

        /// <summary>
        /// An empty name falls back to the name the dialog opened with.
        /// </summary>
        private void NameTextChanged()
        {
            if(!string.IsNullOrEmpty(txtName.Text))
            {
                rdac.Name = txtName.Text;
            }
            else 
            {
                rdac.Name = original;
            }
        }

        /// <summary>
        /// An empty combo text is taken as no router.
        /// </summary>
        private void RouterSelectedIndexChanged()
        {
            // The list is drop-down only, so empty text means no item is selected.
            if(cmbRouters.Text == "")
            {
                rdac.Router = null;
            }
            else
            {
                rdac.Router = (Router)cmbRouters.SelectedItem;
            }
        }

        /// <summary>
        /// The model has not been touched yet, so closing here discards every edit.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // At least one repeater must be checked. Returning here leaves the model unchanged.
            if(clbRepeaters.CheckedIndices.Count <= 0) {
                MessageBox.Show("You must select at least one repeater", "Rdac", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Applies the router and name from the controls; an empty name box restores the
            // opening name.
            RouterSelectedIndexChanged();
            NameTextChanged();
            // Links are rebuilt from scratch, so any repeater that is now unchecked drops this
            // RDAC. The checked ones are linked again just below.
            RemoveCurrentRdacForAllRepeaters();
            
            SetUpCurrentRdacForSelectedRepeaters();

            // Assigns the selected item directly, without the empty-text check above.
            rdac.Router = (Router)cmbRouters.SelectedItem;

            // Lets the caller tell Save from Cancel, whose button returns DialogResult.Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void RemoveCurrentRdacForAllRepeaters()
        {
            rdac.Repeaters.Clear();
            // The repeater side is cleared through every control, not just those the Rdac listed,
            // so no stale back-link survives.
            drawing.RepeaterControls.ForEach(c => { c.RemoveRdac(rdac); });
        }

        /// <summary>
        /// Works by index because CheckedIndices holds positions, not items. The link is set on
        /// both sides: RDAC to repeater and repeater to RDAC.
        /// </summary>
        private void SetUpCurrentRdacForSelectedRepeaters()
        {
            for (int i = 0; i < clbRepeaters.Items.Count; i++)
            {
                var repeater = (Repeater)clbRepeaters.Items[i];
                // For example, with items A, B, C and indices 0 and 2 checked, A and C are linked
                // both ways and B stays unlinked.
                if (clbRepeaters.CheckedIndices.Contains(i))
                {
                    rdac.AddRRepeater(repeater);
                    repeater.AddRdac(rdac);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The name box takes at most 8 characters, Enter triggers Save through AcceptButton and
        /// Escape triggers Cancel through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.name = new Label();
            this.cmbRouters = new ComboBox();
            this.label2 = new Label();
            this.clbRepeaters = new CheckedListBox();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Location = new Point(14, 35);
            this.txtName.MaxLength = 8;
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
            // cmbRouters
            // 
            this.cmbRouters.DisplayMember = "Text";
            this.cmbRouters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRouters.FormattingEnabled = true;
            this.cmbRouters.Location = new Point(14, 82);
            this.cmbRouters.Name = "cmbRouters";
            this.cmbRouters.Size = new Size(195, 21);
            this.cmbRouters.TabIndex = 7;
            this.cmbRouters.ValueMember = "Text";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 62);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Router";
            // 
            // clbRepeaters
            // 
            this.clbRepeaters.CheckOnClick = true;
            this.clbRepeaters.DisplayMember = "Text";
            this.clbRepeaters.FormattingEnabled = true;
            this.clbRepeaters.Location = new Point(14, 130);
            this.clbRepeaters.Name = "clbPeers";
            this.clbRepeaters.Size = new Size(195, 79);
            this.clbRepeaters.TabIndex = 8;
            this.clbRepeaters.ValueMember = "Text";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(14, 110);
            this.label1.Name = "label1";
            this.label1.Size = new Size(177, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Repeater(s) monitored by this RDAC";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(53, 107, 140);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.ForeColor = SystemColors.ControlLightLight;
            this.btnCancel.Location = new Point(156, 231);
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
            this.btnSave.Location = new Point(14, 231);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(53, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // EditRdac
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(222, 268);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.clbRepeaters);
            this.Controls.Add(this.cmbRouters);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.name);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "EditRdac";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RDAC";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
