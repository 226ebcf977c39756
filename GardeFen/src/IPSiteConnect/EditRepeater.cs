/*
 * A dialog that edits one repeater on the drawing: its name, master flag, router and the wide-area
 * channels in its two slots. It also lists, read-only, the RDACs for which the repeater's
 * ContainsRdac returns true. The constructor builds one candidate channel list for each slot and
 * loads the slot 1 combo; choosing in slot 1 hides that channel from slot 2's list and rebuilds
 * slot 2, and choosing in slot 2 hides its channel in slot 1's list. The model is changed only by
 * Save, which checks the router limit and then applies name, master flag and slot ownership.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GardeFen.IPSiteConnect.Models;

namespace GardeFen.IPSiteConnect
{
    public class EditRepeater : Form
    {
        #region Members
        /// <summary>
        /// Pending channel choices for the two slots, where null means "Local"; they are written to
        /// the model only by ConfigureSlots when Save succeeds.
        /// </summary>
        private WideAreChannel slot1;
        private WideAreChannel slot2;
        private BandwidthCalculatorDrawingControl drawing;
        private RepeaterControl repeater;
        /// <summary>
        /// Name at open time, restored on Save if the name box is left empty.
        /// </summary>
        private string originalName;
        /// <summary>
        /// Candidate channels for each slot combo; the Visible flag lets one slot hide the channel
        /// picked in the other.
        /// </summary>
        private List<ComboItem> Combo1CollectionItems = new List<ComboItem>();
        private List<ComboItem> Combo2CollectionItems = new List<ComboItem>();
        #endregion

        private System.ComponentModel.IContainer components = null;
        private TextBox txtName;
        private Label label1;
        private Label label2;
        private ComboBox cmbRouters;
        private Label label3;
        private Label label4;
        private ComboBox cmbSlot1;
        private ComboBox cmbSlot2;
        private Label label5;
        private CheckBox master;
        private Label label6;
        private Button btnCancel;
        private Button btnSave;
        private ListBox lstRadcs;

        public EditRepeater(BandwidthCalculatorDrawingControl drawing, RepeaterControl repeater)
        {
            InitializeComponent();
            this.repeater = repeater;
            // Fills the name box and keeps the starting name in one assignment.
            originalName = txtName.Text = repeater.Model.Name;
            this.drawing = drawing;
            master.Checked = repeater.Model.Master;
            // A repeater that is already master cannot be unchecked here; another repeater loses
            // the flag only when a different one is saved as master.
            master.Enabled = !(repeater.Model.Master);

            cmbRouters.DisplayMember = "Name";

            var routers = drawing.RouterControls.Select(r => r.Model).OrderBy(r => r.Name);
            foreach (var router in routers)
            {
                cmbRouters.Items.Add(router);
            }
            // Shows the current router if there is one, otherwise preselects the first router by
            // name so Save has a choice.
            if (repeater.Model.Router != null)
            {
                cmbRouters.SelectedItem = repeater.Model.Router;
            }
            else if (cmbRouters.Items.Count > 0)
            {
                cmbRouters.SelectedIndex = 0;
            }
            lstRadcs.DisplayMember = "Name";
            var rdacs = drawing.RdacControls.Select(r => r.Model).OrderBy(r => r.Name);
            foreach (var rdac in rdacs)
            {
                if (repeater.ContainsRdac(rdac))
                {
                    lstRadcs.Items.Add(rdac);
                }
            }
            // A repeater with a fixed router can still be saved, but only onto the router it
            // already has.
            cmbRouters.Enabled = !(repeater.FixedRouter);

            // A channel owned by any repeater in slot 2 (owner value 2) is left out of slot 1's
            // candidates, and one owned in slot 1 is left out of slot 2's.
            Combo1CollectionItems = drawing.WideAreaChannelControls.Where(w => !w.Model.Owners.Values.Contains(2))
                .Select((s) => new ComboItem() { Slot = s.Model, Visible = true }).ToList();
            Combo2CollectionItems = drawing.WideAreaChannelControls.Where(w => !w.Model.Owners.Values.Contains(1))
                .Select((s) => new ComboItem() { Slot = s.Model, Visible = true }).ToList();
                
            // Only slot 1 is loaded here: setting its selection raises slot1_SelectedIndexChanged,
            // which in turn builds slot 2.
            LoadCombo1();
            btnSave.Focus();
        }

        /// <summary>
        /// Index 0 is always "Local", so candidate i sits at combo index i + 1; for example, the
        /// third candidate (i = 2) is selected with index 3.
        /// </summary>
        private void LoadCombo1()
        {
            cmbSlot1.Items.Clear();
            cmbSlot1.Items.Add("Local");
            for (int i = 0; i < Combo1CollectionItems.Count; i++)
            {
                var w = Combo1CollectionItems[i];
                cmbSlot1.Items.Add(w);

                if (repeater.Model.WideAreaChannelSlot1 != null)
                {
                    if (w.Slot.Equals(repeater.Model.WideAreaChannelSlot1))
                    {
                        cmbSlot1.SelectedIndex = i + 1;
                    }
                }
            }
            // Falls back to "Local" when the repeater has no slot 1 channel or that channel is no
            // longer a candidate; this also raises the change handler.
            if (cmbSlot1.SelectedItem == null)
            {
                cmbSlot1.SelectedItem = "Local";
            }
        }

        private void ReloadCombo2()
        {
            cmbSlot2.Items.Clear();
            cmbSlot2.Items.Add("Local");
            // Ownership is checked again at reload time, and items hidden because slot 1 holds
            // them are dropped.
            var combo2CollectionItemsTemp = Combo2CollectionItems.Where(w => !w.Slot.Owners.Values.Contains(1) && w.Visible).ToList();
            for (int i = 0; i < combo2CollectionItemsTemp.Count; i++)
            {
                var w = combo2CollectionItemsTemp[i];
                cmbSlot2.Items.Add(w);

                if (repeater.Model.WideAreaChannelSlot2 != null)
                {
                    if (w.Slot.Equals(repeater.Model.WideAreaChannelSlot2))
                    {
                        cmbSlot2.SelectedIndex = i + 1;
                    }
                }
            }
            if (cmbSlot2.SelectedItem == null)
            {
                cmbSlot2.SelectedItem = "Local";
            }
        }

        #region UI methods

        private void MasterCheckedChanged()
        {
            if (master.Checked)
            {
                // Clears the flag on every repeater, including this one, before setting it, so at
                // most one repeater on the drawing ends up as master.
                drawing.RepeaterControls.ForEach(r => { r.Model.Master = false; });
            }

            repeater.Model.Master = master.Checked;
        }

        private void slot1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "Local" is the only string item; every other item is a ComboItem.
            if (cmbSlot1.SelectedItem is string && "Local".Equals(cmbSlot1.SelectedItem))
            {
                slot1 = null;
            }
            else
            {
                var item = cmbSlot1.SelectedItem as ComboItem;
                slot1 = item.Slot;
            }

            // Slot 2 must be rebuilt after slot 1 changes so it can neither offer nor keep the
            // channel now held by slot 1.
            ConfigureItemVisibility(Combo2CollectionItems, slot1);
            ReloadCombo2();
        }

        private void slot2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSlot2.SelectedItem is string && "Local".Equals(cmbSlot2.SelectedItem))
            {
                slot2 = null;
            }
            else
            {
                var item = cmbSlot2.SelectedItem as ComboItem;
                slot2 = item.Slot;
            }

            ConfigureItemVisibility(Combo1CollectionItems, slot2);
        }

        /// <summary>
        /// Makes every item visible, then hides only the first item whose channel equals wac; a
        /// null wac leaves all items visible.
        /// </summary>
        private void ConfigureItemVisibility(List<ComboItem> items, WideAreChannel wac)
        {
            items.ForEach(i => { i.Visible = true; });

            if(wac != null)
            {
                var itemToHide = items.Where(i => i.Slot.Equals(wac)).FirstOrDefault();
                if(itemToHide != null)
                {
                    itemToHide.Visible = false;
                }
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With a DropDownList combo, empty text means no router is selected.
            if(cmbRouters.Text != "") 
            {
                var selectedRouter = (Router)cmbRouters.SelectedItem;
                // The count includes this repeater if it is already on the selected router.
                var numberOfRepeatersForSelectedRouter = drawing.RepeaterControls.Count(r => r.Model.Router != null && r.Model.Router.Equals(selectedRouter));
                // At most 15 repeaters per router. A router with 14 accepts a new repeater and
                // reaches 15; at 15 it refuses a new repeater but still lets one of its own 15 be
                // saved, because of the equality check.
                if (selectedRouter.Equals(repeater.Model.Router) || numberOfRepeatersForSelectedRouter < 15)
                {
                    repeater.Model.Router = selectedRouter;
                    if (txtName.Text != string.Empty)
                    {
                        repeater.Model.Name = txtName.Text;
                    }
                    else
                    {
                        repeater.Model.Name = originalName;
                        txtName.Text = repeater.Model.Name = originalName;
                    }

                    // Runs only after validation passes, so a failed Save leaves the master flags
                    // and channel ownership unchanged.
                    MasterCheckedChanged();
                    ConfigureSlots();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show(Wan.MSG_EXCEEDED_REPEATER_PER_ROUTER_WARNING);
                }
            }
            else
            {
                MessageBoxButtons buttons = MessageBoxButtons.OK;
				MessageBoxIcon icon = MessageBoxIcon.Warning;
				MessageBox.Show("You must select one router", "Repeater", buttons, icon);
            }
        }

        #endregion

        #region ui

        private void ConfigureSlots()
        {
            // Drops the repeater's existing channel ownership first, so a slot that changes, or
            // returns to Local, no longer lists this repeater.
            repeater.ReleaseAllWacs();
            if (slot1 != null)
            {
                // Ownership is recorded as the repeater ID with the slot number as value; the
                // constructor filters on these values when it builds candidate lists.
                slot1.Owners.Add(repeater.Model.ID, 1);
                repeater.Model.WideAreaChannelSlot1 = slot1;
            }
            else
            {
                repeater.Model.WideAreaChannelSlot1 = null;
            }

            if (slot2 != null)
            {
                slot2.Owners.Add(repeater.Model.ID, 2);
                repeater.Model.WideAreaChannelSlot2 = slot2;
            }
            else
            {
                repeater.Model.WideAreaChannelSlot2 = null;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Save is the AcceptButton and Cancel the CancelButton. Names are capped at 12 characters,
        /// and the RDAC list allows no selection, so it only displays.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.cmbRouters = new ComboBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cmbSlot1 = new ComboBox();
            this.cmbSlot2 = new ComboBox();
            this.label5 = new Label();
            this.master = new CheckBox();
            this.label6 = new Label();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.lstRadcs = new ListBox();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Location = new Point(12, 22);
            this.txtName.MaxLength = 12;
            this.txtName.Name = "text";
            this.txtName.Size = new Size(160, 20);
            this.txtName.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 51);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Router";
            // 
            // cmbRouters
            // 
            this.cmbRouters.DisplayMember = "Text";
            this.cmbRouters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRouters.FormattingEnabled = true;
            this.cmbRouters.Location = new Point(12, 73);
            this.cmbRouters.Name = "cmbRouters";
            this.cmbRouters.Size = new Size(247, 21);
            this.cmbRouters.TabIndex = 5;
            this.cmbRouters.ValueMember = "Text";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 125);
            this.label3.Name = "label3";
            this.label3.Size = new Size(34, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Slot 1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(138, 125);
            this.label4.Name = "label4";
            this.label4.Size = new Size(34, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Slot 2";
            // 
            // cmbSlot1
            // 
            this.cmbSlot1.DisplayMember = "Text";
            this.cmbSlot1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSlot1.FormattingEnabled = true;
            this.cmbSlot1.Location = new Point(12, 147);
            this.cmbSlot1.Name = "slot1";
            this.cmbSlot1.Size = new Size(121, 21);
            this.cmbSlot1.TabIndex = 10;
            this.cmbSlot1.ValueMember = "Text";
            this.cmbSlot1.SelectedIndexChanged += new EventHandler(this.slot1_SelectedIndexChanged);
            // 
            // cmbSlot2
            // 
            this.cmbSlot2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSlot2.FormattingEnabled = true;
            this.cmbSlot2.Location = new Point(141, 147);
            this.cmbSlot2.Name = "slot2";
            this.cmbSlot2.Size = new Size(121, 21);
            this.cmbSlot2.TabIndex = 11;
            this.cmbSlot2.SelectedIndexChanged += new EventHandler(this.slot2_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 177);
            this.label5.Name = "label5";
            this.label5.Size = new Size(160, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "RDAC(s) monitoring this repeater";
            // 
            // master
            // 
            this.master.AutoSize = true;
            this.master.Location = new Point(201, 22);
            this.master.Name = "master";
            this.master.Size = new Size(58, 17);
            this.master.TabIndex = 18;
            this.master.Text = "Master";
            this.master.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(12, 103);
            this.label6.Name = "label6";
            this.label6.Size = new Size(59, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Channels";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.FromArgb(53, 107, 140);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.ForeColor = SystemColors.ControlLightLight;
            this.btnCancel.Location = new Point(203, 302);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(59, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.FromArgb(53, 107, 140);
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.ForeColor = SystemColors.ControlLightLight;
            this.btnSave.Location = new Point(12, 302);
            this.btnSave.Margin = new Padding(0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(59, 23);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lstRadcs
            // 
            this.lstRadcs.FormattingEnabled = true;
            this.lstRadcs.Location = new Point(12, 193);
            this.lstRadcs.Name = "lstRadcs";
            this.lstRadcs.SelectionMode = SelectionMode.None;
            this.lstRadcs.Size = new Size(247, 95);
            this.lstRadcs.TabIndex = 23;
            // 
            // EditRepeater
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(272, 346);
            this.Controls.Add(this.lstRadcs);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.master);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbSlot2);
            this.Controls.Add(this.cmbSlot1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbRouters);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "EditRepeater";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Repeater";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One slot-combo entry, equal to another when both wrap an equal channel; Visible controls
        /// whether ReloadCombo2 offers it.
        /// </summary>
        private class ComboItem : IEquatable<ComboItem>
        {
            public WideAreChannel Slot { get; set; }
            public bool Visible { get; set; }

            public bool Equals(ComboItem other)
            {
                /* Check whether the objects compared are null .... */
                if (object.ReferenceEquals(other, null))
                    return false;

                //we assume that the is a slot for each combo
                /* Check if the objects properties are equal... */
                return this.Slot.Equals(other.Slot);
            }

            /// <summary>
            /// Gives the channel name shown in the slot combos.
            /// </summary>
            public override string ToString()
            {
                return Slot.Name;
            }
        }
    }
}
