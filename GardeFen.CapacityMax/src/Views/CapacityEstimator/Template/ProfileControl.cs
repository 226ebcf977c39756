/*
 * A WinForms panel for viewing and editing call profiles. The left list shows the voice and text
 * profiles from ProfileUtil.Profiles, grouped by type. The right side holds a name box, a call
 * type dropdown, a panel showing one editor, and NEW, DELETE and SAVE buttons. Picking a list item
 * fills the name, moves the dropdown to the profile's type (which swaps the editor in), and, for
 * voice profiles, binds the profile into the voice editor. Editors are created when first shown
 * and kept in fields, and NEW replaces all four.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMax.Utilities;
using System.Drawing;
using System.Collections.Generic;
using GardeFen.CapacityMax.Views.CapacityEstimator.Template.ProfileApplications;
using GardeFen.CapacityMax.ViewModels.CapacityEstimator.Template.ProfileApplications;

namespace GardeFen.CapacityMax.Views.CapacityEstimator.Template
{
    public class ProfileControl : UserControl
    {
        /// <summary>
        /// There is one editor per call type. Each stays null until its type is first shown, is
        /// reused on later switches, and is replaced when NEW is clicked.
        /// </summary>
        private LocationProfileEditor LocationProfileEditor;
        private RawDataProfileEditor RawDataProfileEditor;
        private TextProfileEditor TextProfileEditor;
        private VoiceProfileEditor VoiceProfileEditor;

        private System.ComponentModel.IContainer components;
        private Label label1;
        private Label lblRequiredNumberOfDataRevertRepeaters;
        private TableLayoutPanel tableLayoutPanel;
        private Panel pnlContainer;
        private GardeFen.Controls.CalculatorButton btnSave;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblProfileName;
        private Label lblApplicationType;
        private ComboBox cmbApplicationType;
        private TextBox txtProfileName;
        private ListView lstProfiles;
        private GardeFen.Controls.CalculatorButton btnNew;
        private GardeFen.Controls.CalculatorButton btnDelete;
        private TableLayoutPanel tableLayoutPanel2;

        public ProfileControl()
        {
            // All the controls are created here, so every later line in the constructor depends on
            // this call running first.
            InitializeComponent();

            // The control fills its parent once it loads.
            Load += ProfileControl_Load;
            // The dropdown items must exist before the constructor's final SelectedIndex = 0,
            // which would throw on an empty ComboBox.
            BindProfiles();
            SetHandles();
            
            lstProfiles.SelectedIndexChanged += lstProfiles_SelectedIndexChanged;
            // Index 0 is the first bound item. This fires both selection handlers, so the first
            // profile's fields load and DELETE is enabled.
            lstProfiles.SelectedIndices.Add(0);

            // Setting the index to 0 raises the type change only if the index was not already 0.
            cmbApplicationType.SelectedIndex = 0;
        }

        /// <summary>
        /// This is one of two handlers on the same event. The handler from SetHandles is subscribed
        /// first and only toggles DELETE, while this one loads the selected profile into the
        /// fields.
        /// </summary>
        private void lstProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The handler also fires when the selection is cleared, such as by NEW. With nothing
            // selected, the fields and editors are left as they are.
            if (lstProfiles.SelectedItems != null && lstProfiles.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so there is at most one selected item.
                var profileName = lstProfiles.SelectedItems[0].Text;
                // Matches by display name, so if names repeat, the first match wins. With no
                // match, the default entry's Key is empty and the check below skips it.
                var obj = ProfileUtil.Profiles.FirstOrDefault(p => p.Value.Name.Equals(profileName));
                if (!string.IsNullOrEmpty(obj.Key))
                {
                    // Setting the text raises TextChanged, which enables SAVE for any non-empty
                    // name.
                    txtProfileName.Text = obj.Value.Name;
                    // Changing the index raises the type change, which creates the editor on first
                    // use. That must happen before Bind runs.
                    cmbApplicationType.SelectedIndex = cmbApplicationType.FindStringExact(obj.Key);
                    // Only voice profiles are bound into their editor. A text profile switches the
                    // dropdown but leaves the text editor showing whatever state it already had.
                    if (obj.Key.Equals(ProfileUtil.VOICE_PROFILE_NAME))
                    {
                        VoiceProfileEditor.Bind(obj.Value);
                    }
                }
            }
        }

        /// <summary>
        /// This fills both the dropdown and the grouped list. It runs in the constructor before any
        /// handlers are attached.
        /// </summary>
        private void BindProfiles()
        {
            // Item order must match the index checks in CmbApplicationType_SelectedIndexChanged: 0
            // voice, 1 text, 2 location, 3 raw data.
            cmbApplicationType.Items.Add(ProfileUtil.VOICE_PROFILE_NAME);
            cmbApplicationType.Items.Add(ProfileUtil.TEXT_PROFILE_NAME);
            cmbApplicationType.Items.Add(ProfileUtil.LOCATION_PROFILE_NAME);
            cmbApplicationType.Items.Add(ProfileUtil.RAW_DATA_PROFILE_NAME);

            // The group key is the profile type name, which BindProfile uses to look up the group.
            lstProfiles.Groups.Add(new ListViewGroup(ProfileUtil.VOICE_PROFILE_NAME, ProfileUtil.VOICE_PROFILE_NAME));
            lstProfiles.Groups.Add(new ListViewGroup(ProfileUtil.TEXT_PROFILE_NAME, ProfileUtil.TEXT_PROFILE_NAME));
            lstProfiles.Groups.Add(new ListViewGroup(ProfileUtil.LOCATION_PROFILE_NAME, ProfileUtil.LOCATION_PROFILE_NAME));
            lstProfiles.Groups.Add(new ListViewGroup(ProfileUtil.RAW_DATA_PROFILE_NAME, ProfileUtil.RAW_DATA_PROFILE_NAME));

            // For one type name, this adds a list item for every profile whose key equals that
            // name and places the item in the group with the same key.
            Action<string> BindProfile = (string s) => 
            { 
                foreach (var item in ProfileUtil.Profiles.Where(i => i.Key.Equals(s)))
                {
                    ListViewItem lvItem = new ListViewItem(item.Value.Name);
                    lvItem.Group = lstProfiles.Groups[s];
                    lstProfiles.Items.Add(lvItem);
                }
            };

            // Only voice and text profiles are listed, so the location and raw data groups stay
            // empty.
            new List<string>() { ProfileUtil.VOICE_PROFILE_NAME, ProfileUtil.TEXT_PROFILE_NAME }.ForEach(s => BindProfile(s));
        }

        private void SetHandles()
        {
            // These handlers are attached after the items and groups exist, so filling the
            // controls raises none of them.
            cmbApplicationType.SelectedIndexChanged += CmbApplicationType_SelectedIndexChanged;
            btnNew.Click += BtnNew_Click;
            txtProfileName.TextChanged += TxtProfileName_TextChanged;
            lstProfiles.SelectedIndexChanged += LstProfiles_SelectedIndexChanged;
        }

        private void LstProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DELETE is enabled only while an item is selected. Deselecting, as NEW does, disables
            // it again.
            btnDelete.Enabled = (lstProfiles.SelectedItems != null && lstProfiles.SelectedItems.Count > 0);
        }

        private void TxtProfileName_TextChanged(object sender, EventArgs e)
        {
            // A name of only spaces still enables SAVE.
            btnSave.Enabled = (txtProfileName.Text != string.Empty);
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            // Clearing the name raises TextChanged, which disables SAVE until a name is typed.
            txtProfileName.Text = string.Empty;
            // If the index is already 0, no change event is raised, so the call at the end shows
            // the editor explicitly.
            cmbApplicationType.SelectedIndex = 0;
            if (lstProfiles.SelectedItems != null && lstProfiles.SelectedItems.Count > 0)
            {
                // Deselecting raises both list handlers. The fields handler does nothing without a
                // selection, and the other one disables DELETE.
                lstProfiles.SelectedItems[0].Selected = false;
            }

            // New editors drop the old input. The old ones stay shown until the panel is cleared
            // below.
            LocationProfileEditor = new LocationProfileEditor();
            RawDataProfileEditor = new RawDataProfileEditor();
            TextProfileEditor = new TextProfileEditor();
            VoiceProfileEditor = new VoiceProfileEditor();

            CmbApplicationType_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// The panel is rebuilt from SelectedIndex alone. An index of -1 or above 3 leaves it
        /// empty.
        /// </summary>
        private void CmbApplicationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clear detaches the editors without disposing them. The fields keep each editor, so
            // switching back shows its earlier state.
            pnlContainer.Controls.Clear();

            if (cmbApplicationType.SelectedIndex == 0) // Voice
            {
                // An editor is created only when its field is null, so earlier input survives type
                // switches until NEW replaces the fields.
                VoiceProfileEditor = VoiceProfileEditor != null ? VoiceProfileEditor : new VoiceProfileEditor();
                VoiceProfileEditor.Dock = DockStyle.Fill;
                pnlContainer.Controls.Add(VoiceProfileEditor);
            }
            else if (cmbApplicationType.SelectedIndex == 1) // Text
            {
                TextProfileEditor = TextProfileEditor != null ? TextProfileEditor : new TextProfileEditor();
                TextProfileEditor.Dock = DockStyle.Fill;
                pnlContainer.Controls.Add(TextProfileEditor);
            }
            else if(cmbApplicationType.SelectedIndex == 2) // Location
            {
                LocationProfileEditor = LocationProfileEditor != null ? LocationProfileEditor : new LocationProfileEditor();
                LocationProfileEditor.Dock = DockStyle.Fill;
                pnlContainer.Controls.Add(LocationProfileEditor);
            }
            else if (cmbApplicationType.SelectedIndex == 3)
            {
                RawDataProfileEditor = RawDataProfileEditor != null ? RawDataProfileEditor : new RawDataProfileEditor();
                RawDataProfileEditor.Dock = DockStyle.Fill;
                pnlContainer.Controls.Add(RawDataProfileEditor);
            }
        }

        private void ProfileControl_Load(object sender, EventArgs e)
        {
            this.Dock = DockStyle.Fill;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The outer table has two columns and three rows. Column one is a fixed 300-pixel profile
        /// list spanning two rows. Column two holds a 50-pixel name and type header row, the editor
        /// panel (which fills the remaining height and scrolls below 640 by 480), and a 42-pixel
        /// button row.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.lblRequiredNumberOfDataRevertRepeaters = new Label();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txtProfileName = new TextBox();
            this.cmbApplicationType = new ComboBox();
            this.lblProfileName = new Label();
            this.lblApplicationType = new Label();
            this.lstProfiles = new ListView();
            this.pnlContainer = new Panel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.btnNew = new GardeFen.Controls.CalculatorButton();
            this.btnDelete = new GardeFen.Controls.CalculatorButton();
            this.btnSave = new GardeFen.Controls.CalculatorButton();
            this.tableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F);
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(10, 497);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(250, 17);
            this.label1.TabIndex = 65;
            this.label1.Text = "Total number of data revert repeaters:";
            // 
            // lblRequiredNumberOfDataRevertRepeaters
            // 
            this.lblRequiredNumberOfDataRevertRepeaters.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblRequiredNumberOfDataRevertRepeaters.AutoSize = true;
            this.lblRequiredNumberOfDataRevertRepeaters.Font = new Font("Microsoft Sans Serif", 10F);
            this.lblRequiredNumberOfDataRevertRepeaters.ForeColor = Color.FromArgb(53, 53, 53);
            this.lblRequiredNumberOfDataRevertRepeaters.Location = new Point(415, 497);
            this.lblRequiredNumberOfDataRevertRepeaters.Margin = new Padding(2, 0, 2, 0);
            this.lblRequiredNumberOfDataRevertRepeaters.Name = "lblRequiredNumberOfDataRevertRepeaters";
            this.lblRequiredNumberOfDataRevertRepeaters.Size = new Size(16, 17);
            this.lblRequiredNumberOfDataRevertRepeaters.TabIndex = 63;
            this.lblRequiredNumberOfDataRevertRepeaters.Text = "0";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.lstProfiles, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.pnlContainer, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.tableLayoutPanel2, 1, 2);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel.Location = new Point(10, 10);
            this.tableLayoutPanel.Margin = new Padding(0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 3;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 42F));
            this.tableLayoutPanel.Size = new Size(620, 460);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(303, 3);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5);
            this.panel1.Size = new Size(314, 44);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.txtProfileName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbApplicationType, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblProfileName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblApplicationType, 2, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(302, 32);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtProfileName
            // 
            this.txtProfileName.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtProfileName.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtProfileName.Location = new Point(78, 3);
            this.txtProfileName.Name = "txtProfileName";
            this.txtProfileName.Size = new Size(69, 26);
            this.txtProfileName.TabIndex = 0;
            // 
            // cmbApplicationType
            // 
            this.cmbApplicationType.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.cmbApplicationType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbApplicationType.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbApplicationType.FormattingEnabled = true;
            this.cmbApplicationType.Location = new Point(228, 4);
            this.cmbApplicationType.Margin = new Padding(3, 4, 3, 4);
            this.cmbApplicationType.Name = "cmbApplicationType";
            this.cmbApplicationType.Size = new Size(71, 26);
            this.cmbApplicationType.TabIndex = 6;
            // 
            // lblProfileName
            // 
            this.lblProfileName.Anchor = AnchorStyles.Left;
            this.lblProfileName.AutoEllipsis = true;
            this.lblProfileName.AutoSize = true;
            this.lblProfileName.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblProfileName.Location = new Point(0, 0);
            this.lblProfileName.Margin = new Padding(0, 0, 3, 0);
            this.lblProfileName.MinimumSize = new Size(84, 16);
            this.lblProfileName.Name = "lblProfileName";
            this.lblProfileName.Size = new Size(84, 32);
            this.lblProfileName.TabIndex = 4;
            this.lblProfileName.Text = "Profile Name";
            // 
            // lblApplicationType
            // 
            this.lblApplicationType.Anchor = AnchorStyles.Left;
            this.lblApplicationType.AutoEllipsis = true;
            this.lblApplicationType.AutoSize = true;
            this.lblApplicationType.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblApplicationType.Location = new Point(156, 6);
            this.lblApplicationType.Margin = new Padding(6, 0, 3, 0);
            this.lblApplicationType.MinimumSize = new Size(112, 16);
            this.lblApplicationType.Name = "lblApplicationType";
            this.lblApplicationType.Size = new Size(112, 19);
            this.lblApplicationType.TabIndex = 5;
            this.lblApplicationType.Text = "Call Type";
            // 
            // lstProfiles
            // 
            this.lstProfiles.Dock = DockStyle.Fill;
            this.lstProfiles.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lstProfiles.FullRowSelect = true;
            this.lstProfiles.GridLines = true;
            this.lstProfiles.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lstProfiles.HideSelection = false;
            this.lstProfiles.Location = new Point(0, 0);
            this.lstProfiles.Margin = new Padding(0);
            this.lstProfiles.MultiSelect = false;
            this.lstProfiles.Name = "lstProfiles";
            this.tableLayoutPanel.SetRowSpan(this.lstProfiles, 2);
            this.lstProfiles.Size = new Size(300, 418);
            this.lstProfiles.TabIndex = 0;
            this.lstProfiles.UseCompatibleStateImageBehavior = false;
            this.lstProfiles.View = View.SmallIcon;
            // 
            // pnlContainer
            // 
            this.pnlContainer.AutoScroll = true;
            this.pnlContainer.AutoScrollMinSize = new Size(640, 480);
            this.pnlContainer.Dock = DockStyle.Fill;
            this.pnlContainer.Location = new Point(303, 53);
            this.pnlContainer.Name = "pnlContainer";
            this.pnlContainer.Size = new Size(314, 362);
            this.pnlContainer.TabIndex = 8;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnNew, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnDelete, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSave, 3, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(303, 421);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(314, 36);
            this.tableLayoutPanel2.TabIndex = 9;
            // 
            // btnNew
            // 
            this.btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNew.BackColor = Color.FromArgb(179, 179, 179);
            this.btnNew.ContentBrushColor = Color.Empty;
            this.btnNew.ContentFont = new Font("Arial", 10F);
            this.btnNew.ContentPosition = new Point(0, 0);
            this.btnNew.ContentSizeF = new SizeF(0F, 0F);
            this.btnNew.ContentText = null;
            this.btnNew.EnableToggleClick = false;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = FlatStyle.Flat;
            this.btnNew.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ForeColor = SystemColors.ControlLightLight;
            this.btnNew.HeaderBrushColor = Color.Empty;
            this.btnNew.HeaderFont = new Font("Arial", 10F);
            this.btnNew.HeaderPosition = new Point(0, 0);
            this.btnNew.HeaderSizeF = new SizeF(0F, 0F);
            this.btnNew.HeaderText = null;
            this.btnNew.Location = new Point(4, 3);
            this.btnNew.Margin = new Padding(2);
            this.btnNew.MinimumSize = new Size(60, 25);
            this.btnNew.Name = "btnNew";
            this.btnNew.OnMouseEnterBackColor = null;
            this.btnNew.OnMouseEnterForeColor = null;
            this.btnNew.OnMouseLeaveBackColor = null;
            this.btnNew.OnMouseLeaveForeColor = null;
            this.btnNew.SelectStateBackColor = null;
            this.btnNew.SelectStateForeColor = null;
            this.btnNew.ShowPressedState = false;
            this.btnNew.Size = new Size(100, 31);
            this.btnNew.TabIndex = 9;
            this.btnNew.Text = "NEW";
            this.btnNew.ToggleBackgroundImage = null;
            this.btnNew.ToggleText = null;
            this.btnNew.UnSelectStateBackColor = null;
            this.btnNew.UnSelectStateForeColor = null;
            this.btnNew.UnToggleBackgroundImage = null;
            this.btnNew.UnToggleText = null;
            this.btnNew.UseVisualStyleBackColor = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDelete.BackColor = Color.FromArgb(179, 179, 179);
            this.btnDelete.ContentBrushColor = Color.Empty;
            this.btnDelete.ContentFont = new Font("Arial", 10F);
            this.btnDelete.ContentPosition = new Point(0, 0);
            this.btnDelete.ContentSizeF = new SizeF(0F, 0F);
            this.btnDelete.ContentText = null;
            this.btnDelete.EnableToggleClick = false;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = SystemColors.ControlLightLight;
            this.btnDelete.HeaderBrushColor = Color.Empty;
            this.btnDelete.HeaderFont = new Font("Arial", 10F);
            this.btnDelete.HeaderPosition = new Point(0, 0);
            this.btnDelete.HeaderSizeF = new SizeF(0F, 0F);
            this.btnDelete.HeaderText = null;
            this.btnDelete.Location = new Point(108, 3);
            this.btnDelete.Margin = new Padding(2);
            this.btnDelete.MinimumSize = new Size(60, 25);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OnMouseEnterBackColor = null;
            this.btnDelete.OnMouseEnterForeColor = null;
            this.btnDelete.OnMouseLeaveBackColor = null;
            this.btnDelete.OnMouseLeaveForeColor = null;
            this.btnDelete.SelectStateBackColor = null;
            this.btnDelete.SelectStateForeColor = null;
            this.btnDelete.ShowPressedState = false;
            this.btnDelete.Size = new Size(100, 31);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "DELETE";
            this.btnDelete.ToggleBackgroundImage = null;
            this.btnDelete.ToggleText = null;
            this.btnDelete.UnSelectStateBackColor = null;
            this.btnDelete.UnSelectStateForeColor = null;
            this.btnDelete.UnToggleBackgroundImage = null;
            this.btnDelete.UnToggleText = null;
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSave.BackColor = Color.FromArgb(179, 179, 179);
            this.btnSave.ContentBrushColor = Color.Empty;
            this.btnSave.ContentFont = new Font("Arial", 10F);
            this.btnSave.ContentPosition = new Point(0, 0);
            this.btnSave.ContentSizeF = new SizeF(0F, 0F);
            this.btnSave.ContentText = null;
            this.btnSave.EnableToggleClick = false;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = SystemColors.ControlLightLight;
            this.btnSave.HeaderBrushColor = Color.Empty;
            this.btnSave.HeaderFont = new Font("Arial", 10F);
            this.btnSave.HeaderPosition = new Point(0, 0);
            this.btnSave.HeaderSizeF = new SizeF(0F, 0F);
            this.btnSave.HeaderText = null;
            this.btnSave.Location = new Point(212, 3);
            this.btnSave.Margin = new Padding(2);
            this.btnSave.MinimumSize = new Size(100, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.OnMouseEnterBackColor = null;
            this.btnSave.OnMouseEnterForeColor = null;
            this.btnSave.OnMouseLeaveBackColor = null;
            this.btnSave.OnMouseLeaveForeColor = null;
            this.btnSave.SelectStateBackColor = null;
            this.btnSave.SelectStateForeColor = null;
            this.btnSave.ShowPressedState = false;
            this.btnSave.Size = new Size(100, 31);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "SAVE";
            this.btnSave.ToggleBackgroundImage = null;
            this.btnSave.ToggleText = null;
            this.btnSave.UnSelectStateBackColor = null;
            this.btnSave.UnSelectStateForeColor = null;
            this.btnSave.UnToggleBackgroundImage = null;
            this.btnSave.UnToggleText = null;
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // ProfileControl
            // 
            this.AutoScaleDimensions = new SizeF(9F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Gainsboro;
            this.Controls.Add(this.tableLayoutPanel);
            this.Font = new Font("Arial", 10F);
            this.Margin = new Padding(2, 1, 2, 1);
            this.Name = "ProfileControl";
            this.Padding = new Padding(10);
            this.Size = new Size(640, 480);
            this.tableLayoutPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
